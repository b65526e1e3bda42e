-- Back office of the shop-sync checks (016): categories and a sub-category, a manufacturer, variants,
-- articles with barcodes (the T-shirt's variants are its barcodes with idVariante1..2), stock, extra data
-- and images (cover Immagine and Immagine2; IMG/ stands for the folder of the image files), a price list, customers with their destinations.
INSERT INTO tabCategorie (idCategoria, NomeCategoria) VALUES (1, 'Abbigliamento'), (2, 'Saldi');
INSERT INTO tabSottoCategorie (idCategoria, idSottoCategoria, NomeSottoCategoria) VALUES (1, 1, 'Magliette');
INSERT INTO tabProduttori (idProduttore, Produttore) VALUES (1, 'Tessiture Rossi');
INSERT INTO tabAnagraficaGruppiVarianti (ID, descrizione) VALUES (1, 'Taglia'), (2, 'Colore');
INSERT INTO tabAnagraficaVarianti (ID, idGruppo, descrizione) VALUES (1, 1, 'S'), (2, 1, 'M'), (3, 2, 'Rosso'), (4, 2, 'Blu');
INSERT INTO tabArticoli (IdArticolo, CodiceArticolo, Descrizione, UM, PrezzoVenditaPredefinito, Attivo, IdCategoria, IdSottoCategoria, VariantiAttive, IdProduttore, Peso, Immagine, Immagine2)
  VALUES (1, 'MAG01', 'Maglietta cotone', 'PZ', 19.9, 1, 1, 1, 2, 1, 0.2, 'IMG/maglia.png', 'IMG/retro.jpg'), (2, 'CAP01', 'Cappello', 'PZ', 12.5, 1, 1, NULL, NULL, NULL, 0.1, NULL, NULL),
  (3, 'SCI01', 'Sciarpa', 'PZ', 9.9, 1, 1, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO tabBarcode (IdBarcode, IdArticolo, Barcode, idVariante1, idVariante2) VALUES (1, 1, '8001234567890', NULL, NULL), (2, 1, '8001234567906', 1, 3), (3, 1, '8001234567913', 2, 4);
INSERT INTO tabGiacenze (IdArticolo, Barcode, IdMagazzino, Giacenza) VALUES (1, '8001234567906', 1, 5), (1, '8001234567913', 1, 7), (2, NULL, 1, 3);
INSERT INTO tabDatiUlteriori_DefinizioneDati (id, DescrizioneCampo) VALUES (1, 'Materiale');
INSERT INTO tabDatiUlteriori_Dati (idRiferimento, idDefinizioneDatoUlteriore, ValoreText) VALUES (1, 1, 'Cotone');
INSERT INTO TabTipoListini (IdListino, NomeListino) VALUES (1, 'Rivenditori');
INSERT INTO tabPrezziVendita (IdListino, IdArticolo, PrezzoVendita, Sconto1) VALUES (1, 1, 15.0, 10);
INSERT INTO tabClienti (IdCliente, RagioneSociale1, RagioneSociale2, Email, PartitaIva, IdListino, Cliente) VALUES (1, 'Mario', 'Rossi', 'mario@example.com', '01234567890', 1, 1), (2, 'Anna', 'Bianchi', 'anna@example.com', NULL, NULL, 1);
INSERT INTO tabDestinazioni (idDestinazione, idCliente, Destinazione, RagioneSociale, Indirizzo, CAP, Citta, Telefono, WebUserName) VALUES
  (1, 1, 'Casa', NULL, 'Via Roma 1', '00100', 'Roma', '061234', 'casa@rossi.example'),
  (2, 1, 'Ufficio', 'Rossi srl', 'Via Milano 2', '20100', 'Milano', '021234', 'ufficio@rossi.example'),
  (3, 2, 'Casa', NULL, 'Via Po 3', '10100', 'Torino', '011234', NULL);
