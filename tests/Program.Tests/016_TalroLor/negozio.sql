-- Back office of the shop-sync checks (016): categories, a manufacturer, variants, articles with
-- barcodes, stock, extra data and images (IMG/ stands for the folder of the image files), a price
-- list, customers with their destinations.
INSERT INTO tabCategorie (idCategoria, idCategoriaPadre, NomeCategoria) VALUES (1, NULL, 'Abbigliamento'), (2, 1, 'Magliette'), (3, 1, 'Saldi');
INSERT INTO tabProduttori (idProduttore, Produttore) VALUES (1, 'Tessiture Rossi');
INSERT INTO tabGruppiVarianti (idGruppoVariante, Descrizione) VALUES (1, 'Taglia'), (2, 'Colore');
INSERT INTO tabValoriVarianti (idValoreVariante, idGruppoVariante, Descrizione) VALUES (1, 1, 'S'), (2, 1, 'M'), (3, 2, 'Rosso'), (4, 2, 'Blu');
INSERT INTO tabArticoli (IdArticolo, CodiceArticolo, Descrizione, UM, PrezzoVenditaPredefinito, Attivo, IdCategoria, IdProduttore, Peso)
  VALUES (1, 'MAG01', 'Maglietta cotone', 'PZ', 19.9, 1, 2, 1, 0.2), (2, 'CAP01', 'Cappello', 'PZ', 12.5, 1, 1, NULL, 0.1), (3, 'SCI01', 'Sciarpa', 'PZ', 9.9, 1, 1, NULL, NULL);
INSERT INTO tabArticoliVarianti (IdArticoloVariante, IdArticolo, Variante) VALUES (1, 1, 'S Rosso'), (2, 1, 'M Blu');
INSERT INTO tabArticoliVariantiValori (IdArticoloVariante, idValoreVariante) VALUES (1, 1), (1, 3), (2, 2), (2, 4);
INSERT INTO tabBarcode (IdArticolo, IdArticoloVariante, Barcode) VALUES (1, NULL, '8001234567890'), (1, 1, '8001234567906'), (1, 2, '8001234567913');
INSERT INTO tabGiacenze (IdArticolo, IdArticoloVariante, IdMagazzino, Giacenza) VALUES (1, 1, 1, 5), (1, 2, 1, 7), (2, NULL, 1, 3);
INSERT INTO tabDatiAggiuntivi (idDatoAggiuntivo, Descrizione) VALUES (1, 'Materiale');
INSERT INTO tabArticoliDatiAggiuntivi (IdArticolo, idDatoAggiuntivo, Valore) VALUES (1, 1, 'Cotone');
INSERT INTO tabArticoliImmagini (IdArticolo, Percorso, Copertina) VALUES (1, 'IMG/maglia.png', 1), (1, 'IMG/retro.jpg', 0);
INSERT INTO TabTipoListini (IdListino, NomeListino) VALUES (1, 'Rivenditori');
INSERT INTO tabPrezziVendita (IdListino, IdArticolo, Prezzo, Sconto1) VALUES (1, 1, 15.0, 10);
INSERT INTO tabClienti (IdCliente, RagioneSociale1, RagioneSociale2, Email, PartitaIva, IdListino, Cliente) VALUES (1, 'Mario', 'Rossi', 'mario@example.com', '01234567890', 1, 1), (2, 'Anna', 'Bianchi', 'anna@example.com', NULL, NULL, 1);
INSERT INTO tabDestinazioni (idDestinazione, idCliente, Destinazione, RagioneSociale, Indirizzo, CAP, Citta, Telefono, WebUserName) VALUES
  (1, 1, 'Casa', NULL, 'Via Roma 1', '00100', 'Roma', '061234', 'casa@rossi.example'),
  (2, 1, 'Ufficio', 'Rossi srl', 'Via Milano 2', '20100', 'Milano', '021234', 'ufficio@rossi.example'),
  (3, 2, 'Casa', NULL, 'Via Po 3', '10100', 'Torino', '011234', NULL);
