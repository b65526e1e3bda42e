-- Back-office data for the 013 forms (example and tests): customers, a supplier and a contact,
-- warehouses, reasons, receipt books and one warehouse + reason -> receipt book link.
INSERT INTO tabClienti (IdCliente, RagioneSociale1, RagioneSociale2, Indirizzo, CAP, Paese, Provincia, Stato, PartitaIva, CodiceFiscale, Telefono, Email, Cliente, Fornitore, Contatto) VALUES
 (1, 'Bar Roma', 'di Rossi Mario', 'Via Roma 1', '20121', 'Milano', 'MI', 'IT', '01234567890', 'RSSMRA70A01F205X', '02 1234567', 'bar.roma@example.com', 1, 0, 0),
 (2, 'Pizzeria Napoli', NULL, 'Corso Napoli 12', '80100', 'Napoli', 'NA', 'IT', '09876543210', NULL, '081 7654321', 'info@pizzerianapoli.example.com', 1, 0, 0),
 (3, 'Alimentari Verdi', 'snc', 'Piazza Verdi 3', '10121', 'Torino', 'TO', 'IT', '11122233344', NULL, '011 555666', NULL, 1, 0, 0),
 (4, 'Caseificio Bianchi', NULL, 'Strada Bianchi 8', '42121', 'Reggio Emilia', 'RE', 'IT', '55566677788', NULL, '0522 111222', 'ordini@caseificio.example.com', 0, 1, 0),
 (5, 'Luca Neri', NULL, 'Via Neri 5', '20121', 'Milano', 'MI', 'IT', NULL, 'NRELCU80B02F205Y', '333 4445556', 'luca.neri@example.com', 0, 0, 1);
INSERT INTO tabMagazzini (IdMagazzino, Magazzino, OrdineVisualizzazione) VALUES (1, 'Sede', 1), (2, 'Negozio centro', 2), (3, 'Deposito', 3);
INSERT INTO tabCausali (IdCausale, Codice, TipoCausale, Ddt, Fatture, OC, Preventivo) VALUES
 (1, 'VEN', 'Vendita', 1, 0, 0, 0), (2, 'FAT', 'Vendita', 1, 1, 0, 0), (3, 'OC', 'Cliente', 0, 0, 1, 0), (4, 'PRE', 'Cliente', 0, 0, 0, 1);
INSERT INTO tabBollettari (ID, Bollettario, Descrizione) VALUES (1, 'A', 'Bollettario A - sede'), (2, 'B', 'Bollettario B - negozio'), (3, 'C', 'Bollettario C - deposito');
INSERT INTO tabBollettarioMagazzinoCausale (ID, IdBollettario, IdMagazzino, IdCausale) VALUES (1, 1, 1, 1);
