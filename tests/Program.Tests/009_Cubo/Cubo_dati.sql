-- Rows for the 009 Cubo jobs (statistics window): dated from today back, plus one row out of range
-- (40 days ago) and last year's takings for the Excel comparison.
INSERT INTO tabMagazzini (IdMagazzino, Magazzino) VALUES (1, 'Sede'), (2, 'Deposito');
INSERT INTO tabCasse (idCassa, Descrizione) VALUES (1, 'Cassa 1'), (2, 'Cassa 2');
INSERT INTO PIZ_tabpietanze (Codice, Descrizione) VALUES ('P01', 'Margherita'), ('P02', 'Diavola'), ('P03', 'Carbonara');

WITH v(g, ora, tipo, num, op, cod, descr, cat, cassa, netto, prezzo, costo, qta) AS (VALUES
    (-2, 12, 'Scontrino', 101, 'Mario', 'P01', 'Margherita', 'Pizzeria', 'Cassa 1', 5.0, 6.1, 2.0, 2),
    (-2, 20, 'Scontrino', 102, 'Anna', 'P02', 'Diavola', 'Pizzeria', 'Cassa 2', 6.0, 7.32, 2.5, 1),
    (-1, 13, 'Scontrino', 103, 'Mario', 'P03', 'Carbonara', 'Cucina', 'Cassa 1', 8.0, 9.76, 3.0, 3),
    (-1, 21, 'Fattura', 7, 'Anna', 'P01', 'Margherita', 'Pizzeria', 'Cassa 2', 5.0, 6.1, 2.0, 4),
    (0, 12, 'Scontrino', 104, 'Mario', 'P03', 'Carbonara', 'Cucina', 'Cassa 1', 8.0, 9.76, 3.0, 1),
    (-40, 12, 'Scontrino', 90, 'Mario', 'P02', 'Diavola', 'Pizzeria', 'Cassa 1', 6.0, 7.32, 2.5, 10)),
d AS (SELECT *, date('now', 'localtime', g || ' days') AS giorno FROM v)
INSERT INTO BI_Vendite
SELECT giorno, ora, datetime(giorno, '+' || ora || ' hours'), giorno,
       rtrim(substr('domenica lunedi   martedi  mercoledigiovedi  venerdi  sabato   ', strftime('%w', giorno) * 9 + 1, 9)),
       rtrim(substr('domenica lunedi   martedi  mercoledigiovedi  venerdi  sabato   ', strftime('%w', giorno) * 9 + 1, 9)),
       CAST(strftime('%W', giorno) AS INT), CAST(strftime('%W', giorno) AS INT), tipo, num, op, cod, descr, cat,
       cassa, 'Sede', netto, prezzo, costo, costo / netto, qta, prezzo * qta, netto * qta, costo * qta,
       (prezzo - costo) * qta, (netto - costo) * qta
FROM d;

WITH v(g, ora, op, tipo, incasso, importo, cassa) AS (VALUES
    (-2, 12, 'Mario', 'Scontrino', 'Contanti', 12.2, 'Cassa 1'),
    (-2, 20, 'Anna', 'Scontrino', 'Carta', 7.32, 'Cassa 2'),
    (-1, 13, 'Mario', 'Scontrino', 'Contanti', 29.28, 'Cassa 1'),
    (-1, 21, 'Anna', 'Fattura', 'Bonifico', 24.4, 'Cassa 2'),
    (0, 12, 'Mario', 'Scontrino', 'Carta', 9.76, 'Cassa 1'),
    (-40, 12, 'Mario', 'Scontrino', 'Contanti', 100.0, 'Cassa 1')),
d AS (SELECT *, date('now', 'localtime', g || ' days') AS giorno FROM v)
INSERT INTO BI_Incassi
SELECT giorno, ora, datetime(giorno, '+' || ora || ' hours'), giorno,
       rtrim(substr('domenica lunedi   martedi  mercoledigiovedi  venerdi  sabato   ', strftime('%w', giorno) * 9 + 1, 9)),
       rtrim(substr('domenica lunedi   martedi  mercoledigiovedi  venerdi  sabato   ', strftime('%w', giorno) * 9 + 1, 9)),
       CAST(strftime('%W', giorno) AS INT), CAST(strftime('%W', giorno) AS INT), op, tipo, incasso, importo,
       cassa, 'Sede'
FROM d;

INSERT INTO W_TABELLACONSUMIGROUPED
SELECT date('now', 'localtime', g || ' days'), fam, sotto, cod, piet, ingr, 'kg', prezzo, 'Sede', giac, qta, mov
FROM (SELECT -2 AS g, 'Pizze' AS fam, 'Classiche' AS sotto, 'P01' AS cod, 'Margherita' AS piet, 'Mozzarella' AS ingr,
             8.5 AS prezzo, 12.5 AS giac, 0.25 AS qta, 2 AS mov
      UNION ALL SELECT -2, 'Pizze', 'Classiche', 'P01', 'Margherita', 'Pomodoro', 2.0, 30.0, 0.2, 2
      UNION ALL SELECT -1, 'Pizze', 'Piccanti', 'P02', 'Diavola', 'Salame piccante', 14.0, 3.2, 0.08, 1
      UNION ALL SELECT 0, 'Primi', 'Pasta', 'P03', 'Carbonara', 'Guanciale', 18.0, 2.0, 0.1, 1
      UNION ALL SELECT -40, 'Pizze', 'Classiche', 'P01', 'Margherita', 'Mozzarella', 8.5, 20.0, 5.0, 40);

INSERT INTO PaymentDataTable_Mag_AllData (DataPagamento, Totale, idMagazzino, cassa)
SELECT datetime(date('now', 'localtime', g || ' days', a || ' years'), '+12 hours'), tot, mag, cassa
FROM (SELECT -2 AS g, 0 AS a, 12.2 AS tot, 1 AS mag, 1 AS cassa
      UNION ALL SELECT -2, 0, 7.32, 1, 2
      UNION ALL SELECT -1, 0, 29.28, 1, 1
      UNION ALL SELECT -1, 0, 24.4, 1, 2
      UNION ALL SELECT -1, 0, 5.0, 1, NULL
      UNION ALL SELECT 0, 0, 9.76, 1, 1
      UNION ALL SELECT -2, -1, 10.0, 1, 1
      UNION ALL SELECT -1, -1, 20.0, 1, 2
      UNION ALL SELECT 0, -1, 30.0, 2, 1);
