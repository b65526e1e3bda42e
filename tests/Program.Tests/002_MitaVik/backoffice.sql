-- 002 MitaVik: back-office data of the jobs (on a database made from db/Due.sql).
INSERT INTO tabImpostazioni (idImpostazione, descrizione, Valore) VALUES
 (1, 'CodiceDittaEsportazioneGamma', '123'), (2, 'PrezziFatturaNettoIva', '1'), (3, 'PathExportContabilita', '/tmp/mitavik/export');
INSERT INTO tabBarcodePesoStruct (idRiga, Descrizione, TipoBarcode, Prefisso, LunghezzaBarcode, InizioCodice, LunghezzaCodice, InizioValore, LunghezzaValore, Decimali) VALUES
 (1, 'Bilancia peso', 0, '21', 13, 3, 5, 8, 5, 3), (2, 'Bilancia prezzo', 1, '22', 13, 3, 5, 8, 5, 2);
INSERT INTO tabArticoli (IdArticolo, CodiceArticolo, Descrizione, UM, CodiceIva, AliquotaIva, PrezzoVenditaPredefinito, CodicePluBilancia) VALUES
 (1, 'PROS', 'Prosciutto', 'KG', '22', 22, 19.9, '123'), (2, 'ACQUA', 'Acqua 1l', 'PZ', '10', 10, 0.5, NULL), (3, 'PANE', 'Pane', 'KG', '04', 4, 3.2, '456');
INSERT INTO tabBarcode (IdBarcode, IdArticolo, Barcode, Quantita) VALUES (1, 2, '8001234567890', 1), (2, 2, '8001234567891', 6);
INSERT INTO tabMagazzini (IdMagazzino, Magazzino) VALUES (1, 'Centrale');
INSERT INTO tabBollettari (ID, Bollettario, Descrizione, CodiceContabilita) VALUES (1, 'FA', 'Fatture', '01'), (2, 'SC', 'Scontrini', '02');
INSERT INTO tabBollettarioMagazzinoCausale (ID, IdBollettario, IdMagazzino, IdCausale) VALUES (1, 1, 1, 1), (2, 2, 1, 2);
INSERT INTO tabAliquoteIva (Codice, IdTipoAliquota, CodiceContabilita) VALUES ('22', 1, '022'), ('10', 1, '010'), ('04', 1, '004');
INSERT INTO tabTipoPagamenti (IdPagamento, DescrizionePagamento, CodiceContabilita) VALUES (1, 'Contanti', '0001'), (2, 'Bonifico', '0002');
INSERT INTO tabConti (IdConto, Descrizione, CodiceContabilita) VALUES (1, 'Ricavi vendite', '5810001'), (2, 'Ricavi servizi', '5810002');
INSERT INTO tabStati (Codice, Descrizione, CodiceISO, CodiceContabilita) VALUES ('IT', 'Italia', 'IT', '0001');
INSERT INTO tabClienti (IdCliente, RagioneSociale1, Stato, PartitaIva, CodiceFiscale, PersonaFisica, Cliente) VALUES
 (1, 'Rossi Srl', 'IT', '01234567897', '01234567897', 0, 1), (2, 'Bianchi Mario', 'IT', NULL, 'BNCMRA80A01H501U', 1, 1);
INSERT INTO tabTestateFatture (IdTestata, IdCliente, Bollettario, DataDocumento, NumeroDocumento) VALUES
 (1, 1, 'FA', '2026-12-10 00:00:00', 45), (2, 2, 'FA', '2026-12-05 00:00:00', 46);
INSERT INTO tabDettaglioFatture (IdDettaglio, IdTestata, Descrizione, Quantita, UM, Imponibile, AliquotaIva, CodiceIva, IdConto) VALUES
 (1, 1, 'Prosciutto', 2, 'KG', 39.8, 22, '22', 1), (2, 1, 'Acqua 1l', 6, 'PZ', 3, 10, '10', 1),
 (3, 1, 'Consegna', 1, 'PZ', 10, 22, '22', 2), (4, 2, 'Pane', 1, 'KG', 3.2, 4, '04', 1);
INSERT INTO tabScadenzePagamenti (IdScadenza, IdTestata, idTipologiaPagamento, ImportoPagamento) VALUES (1, 1, 2, 63.52), (2, 2, 1, 3.33);
-- Promotions: two that apply to receipt 1, one whose minimum quantity it misses, one expired.
INSERT INTO tabOffertePromozioni (IdOffertaPromozione, Descrizione, DataInizio, DataFine, TipoPromozione, Valore, QuantitaMinima, Attiva, DataAggiornamento) VALUES
 (1, 'Acqua -20%', date('now', '-1 day'), date('now', '+10 day'), 1, 20, 0, 1, '2026-01-01 00:00:00'),
 (2, 'Prosciutto a 15', date('now', '-1 day'), date('now', '+10 day'), 2, 15, 0, 1, '2026-01-01 00:00:00'),
 (3, 'Pane -50% da 3 kg', date('now', '-1 day'), date('now', '+10 day'), 1, 50, 3, 1, '2026-01-01 00:00:00'),
 (4, 'Acqua scaduta', '2020-01-01', '2020-01-31', 1, 50, 0, 1, '2026-01-01 00:00:00');
INSERT INTO tabOffertePromozioniDettaglio (IdOffertaPromozioneDettaglio, IdOffertaPromozione, IdArticolo, Prezzo) VALUES
 (1, 1, 2, 0.5), (2, 2, 1, 19.9), (3, 3, 3, 3.2), (4, 4, 2, 0.5);
-- Restaurant: counter order 10 (two lines, no table); table 1 of room 1 holds the open order 5.
INSERT INTO PIZ_tabSale (IdSala, Descrizione) VALUES (1, 'Sala'), (2, 'Veranda');
INSERT INTO PIZ_tabTavoli (IdTavolo, IdSala, Descrizione, NumeroPosti, IdTipoStatoTavolo) VALUES (1, 1, 'Tavolo 1', 4, 2), (2, 2, 'Tavolo 2', 2, 1);
INSERT INTO PIZ_tabComande (Id, IdComanda, IdTavolo, IdSala, Riga, IdArticolo, Descrizione, Qta, Prezzo, Totale) VALUES
 (1, 5, 1, 1, 1, 2, 'Acqua 1l', 1, 2, 2), (2, 10, NULL, NULL, 1, 2, 'Acqua 1l', 2, 2, 4), (3, 10, NULL, NULL, 2, 1, 'Prosciutto', 1, 8, 8);
