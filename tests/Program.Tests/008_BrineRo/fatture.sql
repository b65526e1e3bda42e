-- Back-office data for the FatturaPA export of 008_BrineRo: the company settings (no FatturaPAVersion
-- row: the export writes it on first use), two customers (a company and a private person) and one
-- invoice each. Applied to a database made from db/Due.sql.
INSERT INTO tabImpostazioni (idImpostazione, descrizione, Valore) VALUES
    (1, 'RagioneSociale', 'Brine Ro Demo S.r.l.'),
    (2, 'PartitaIva', '01234567897'),
    (3, 'CodiceFiscale', '01234567897'),
    (4, 'CodiceRegimeFiscale', 'RF01'),
    (5, 'Indirizzo', 'Via Roma 1'),
    (6, 'CAP', '20121'),
    (7, 'Citta', 'Milano'),
    (8, 'Provincia', 'MI'),
    (9, 'ValutaAziendale', 'Euro');

INSERT INTO tabStati (Codice, Descrizione, CodiceISO) VALUES ('1', 'Italia', 'IT'), ('2', 'Francia', 'FR');
INSERT INTO tabProvince (Codice, CodiceStato) VALUES ('MI', '1'), ('RM', '1'), ('TO', '1');
INSERT INTO tabValute (Valuta, CodiceISO) VALUES ('Euro', 'EUR');
INSERT INTO tabCausali (IdCausale, TipoDocumentoPA) VALUES (1, 'TD01');
-- Rate types: 1 ordinary, 6 exempt (N4).
INSERT INTO tabAliquoteIva (Codice, IdTipoAliquota) VALUES ('22', 1), ('10', 1), ('E10', 6);

INSERT INTO tabClienti (IdCliente, RagioneSociale1, Indirizzo, CAP, Paese, Provincia, Stato, PartitaIva, CodiceFiscale, PersonaFisica, CodiceUnivocoUfficio) VALUES
    (1, 'Ferramenta Rossi S.p.A.', 'Corso Francia 10', '10138', 'Torino', 'TO', 'Italia', 'IT09876543210', '09876543210', 0, 'M5UXCR1'),
    (2, 'Bianchi Maria', 'Via Appia Nuova 5', '00179', 'Roma', 'RM', 'Italia', NULL, 'BNCMRA80A41H501X', 1, '0000000');

-- Invoice 1 (company): two goods at 22%, an exempt service, a text-only line; bank transfer and cash.
INSERT INTO tabTestateFatture (IdTestata, IdCliente, IdCausale, Bollettario, DataDocumento, NumeroDocumento, TotIvato, SplitPayment, RifNumeroDocumento, Note, IBAN) VALUES
    (1, 1, 1, 'A', '2026-01-15 00:00:00', 45, 152.00, NULL, 'ORD-2026-7', 'Consegna in sede; cig= Z1A2B3C4D5 ;urgente', 'IT60 X054 2811 1010 0000 0123 456');
INSERT INTO tabDettaglioFatture (IdTestata, Barcode, Descrizione, Quantita, UM, Imponibile, AliquotaIva, CodiceIva) VALUES
    (1, '8001234567890', 'Martello da carpentiere', 2, 'PZ', 100.00, 22, '22'),
    (1, NULL, 'Consegna del 14/01', 0, NULL, 0, 0, '22'),
    (1, 'SERV01', 'Posa in opera', 1, 'H', 30.00, 0, 'E10');
INSERT INTO tabScadenzePagamenti (IdTestata, idTipologiaPagamento, ImportoPagamento) VALUES (1, 5, 100.00), (1, 1, 52.00);

-- Invoice 2 (private person): one line at 10%, card payment.
INSERT INTO tabTestateFatture (IdTestata, IdCliente, IdCausale, Bollettario, DataDocumento, NumeroDocumento, TotIvato, SplitPayment, RifNumeroDocumento, Note, IBAN) VALUES
    (2, 2, 1, NULL, '2026-02-03 00:00:00', 46, 13.53, NULL, NULL, NULL, NULL);
INSERT INTO tabDettaglioFatture (IdTestata, Barcode, Descrizione, Quantita, UM, Imponibile, AliquotaIva, CodiceIva) VALUES
    (2, '8009876543210', 'Libro di ricette', 1, 'PZ', 12.30, 10, '10');
INSERT INTO tabScadenzePagamenti (IdTestata, idTipologiaPagamento, ImportoPagamento) VALUES (2, 8, 13.53);
