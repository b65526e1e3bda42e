-- 002 MitaVik: the till's receipts of the jobs (receipt 1: water, ham, bread; receipt 2: water).
INSERT INTO tabDettaglioScontrini (idDettaglio, IdTestata, IdArticolo, Descrizione, Quantita, PrezzoUnitario) VALUES
 (1, 1, 2, 'Acqua 1l', 6, 0.5), (2, 1, 1, 'Prosciutto', 0.5, 19.9), (3, 1, 3, 'Pane', 1, 3.2), (4, 2, 2, 'Acqua 1l', 2, 0.5);
