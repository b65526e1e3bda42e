-- Schema of the back-office and till databases (SQLite dialect) for the SQL Server stand-in
-- (stubs/SqlServer): only the tables and columns the code uses. A new database file is created
-- from this text.

CREATE TABLE tabMagazzini (
    IdMagazzino INTEGER PRIMARY KEY AUTOINCREMENT,
    Magazzino TEXT,
    OrdineVisualizzazione INTEGER
);

-- 008 BrineRo (FatturaPA export): settings, customers, invoices and their code tables.
CREATE TABLE tabImpostazioni (
    idImpostazione INTEGER PRIMARY KEY,
    descrizione TEXT COLLATE NOCASE,
    Valore TEXT,
    UtenteUltimoAccesso TEXT
);

CREATE TABLE tabStati (
    Codice TEXT PRIMARY KEY,
    Descrizione TEXT,
    CodiceISO TEXT,
    CodiceContabilita TEXT
);

CREATE TABLE tabProvince (
    Codice TEXT PRIMARY KEY,
    CodiceStato TEXT
);

CREATE TABLE tabValute (
    Valuta TEXT PRIMARY KEY,
    CodiceISO TEXT
);

CREATE TABLE tabClienti (
    IdCliente INTEGER PRIMARY KEY AUTOINCREMENT,
    RagioneSociale1 TEXT,
    Indirizzo TEXT,
    CAP TEXT,
    Paese TEXT,
    Provincia TEXT,
    Stato TEXT,
    PartitaIva TEXT,
    CodiceFiscale TEXT,
    PersonaFisica BIT,
    CodiceUnivocoUfficio TEXT,
    RagioneSociale2 TEXT,
    Telefono TEXT,
    Email TEXT,
    CodiceCliente TEXT,
    IdListino INTEGER,
    Cliente BIT NOT NULL DEFAULT 0,
    Fornitore BIT NOT NULL DEFAULT 0,
    Contatto BIT NOT NULL DEFAULT 0,
    WebUsername TEXT,
    NoteCliente TEXT,
    DataNascita DATETIME,
    WebSyncEnabled BIT NOT NULL DEFAULT 1
);

CREATE TABLE tabBancheClienti (
    IdCliente INTEGER,
    NomeBanca TEXT,
    IBAN TEXT,
    Predefinita BIT
);

CREATE TABLE tabAliquoteIva (
    Codice TEXT PRIMARY KEY,
    IdTipoAliquota INTEGER,
    CodiceContabilita TEXT
);

CREATE TABLE tabCausali (
    IdCausale INTEGER PRIMARY KEY AUTOINCREMENT,
    TipoDocumentoPA TEXT,
    Codice TEXT,
    TipoCausale TEXT,
    Ddt BIT NOT NULL DEFAULT 0,
    Fatture BIT NOT NULL DEFAULT 0,
    OC BIT,
    Preventivo BIT,
    IdCausaleCollegata INTEGER
);

CREATE TABLE tabTestateFatture (
    IdTestata INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCliente INTEGER,
    IdCausale INTEGER,
    Bollettario TEXT,
    DataDocumento DATETIME,
    NumeroDocumento INTEGER,
    TotIvato REAL,
    SplitPayment REAL,
    RifNumeroDocumento TEXT,
    Note TEXT,
    IBAN TEXT
);

CREATE TABLE tabDettaglioFatture (
    IdDettaglio INTEGER PRIMARY KEY AUTOINCREMENT,
    IdTestata INTEGER,
    Barcode TEXT,
    Descrizione TEXT,
    Quantita REAL,
    UM TEXT,
    Imponibile REAL,
    AliquotaIva REAL,
    CodiceIva TEXT,
    IdConto INTEGER
);

CREATE TABLE tabScadenzePagamenti (
    IdScadenza INTEGER PRIMARY KEY AUTOINCREMENT,
    IdTestata INTEGER,
    idTipologiaPagamento INTEGER,
    ImportoPagamento REAL
);

-- 009 Cubo (statistics): tills and dishes for the filters; the four reporting views of the
-- back-office database (due_Easypos schema) in their plainest form, as tables of their columns.
CREATE TABLE tabCasse (
    idCassa INT PRIMARY KEY,
    Descrizione TEXT
);
CREATE TABLE PIZ_tabpietanze (
    Codice TEXT PRIMARY KEY,
    Descrizione TEXT,
    IdPietanza INTEGER UNIQUE,
    IdCategoria INTEGER,
    Prezzo REAL,
    AliquotaIva REAL,
    Attiva BIT DEFAULT 1
);
CREATE TABLE BI_Vendite (
    Data DATETIME, Ora INT, DataOra DATETIME, DataChiusura DATETIME, GiornoData TEXT,
    GiornoDataChiusura TEXT, NumeroSettimana INT, NumeroSettimanaDataChiusura INT, TipoDoc TEXT,
    NumeroDocumento INT, Operatore TEXT, CodiceArticolo TEXT, Descrizione TEXT, Categoria TEXT,
    Cassa TEXT, Negozio TEXT, PrezzoSingoloNettoIva FLOAT, PrezzoSingolo FLOAT, CostoSingolo FLOAT,
    IncidenzaPercentuale FLOAT, Quantita FLOAT, PrezzoTotale FLOAT, PrezzoTotaleNettoIva FLOAT,
    CostoTotale FLOAT, Ricavo FLOAT, RicavoSuNettoIva FLOAT
);
CREATE TABLE BI_Incassi (
    Data DATETIME, Ora INT, DataOra DATETIME, DataChiusura DATETIME, GiornoData TEXT,
    GiornoDataChiusura TEXT, NumeroSettimana INT, NumeroSettimanaDataChiusura INT, Operatore TEXT,
    TipoDoc TEXT, TipoIncasso TEXT, Incassato FLOAT, Cassa TEXT, Negozio TEXT
);
CREATE TABLE W_TABELLACONSUMIGROUPED (
    [Data scarico] DATETIME, Famiglia TEXT, Sottofamiglia TEXT, [Codice Pietanza] TEXT,
    [Descrizione Pietanza] TEXT, [Descrizione Ingrediente] TEXT, UM TEXT, [Prezzo Unitario] FLOAT,
    Magazzino TEXT, Giacenza FLOAT, Quantita FLOAT, [Numero Movimenti] INT
);
CREATE TABLE PaymentDataTable_Mag_AllData (
    DataPagamento DATETIME, Totale FLOAT, idMagazzino INT, cassa INT
);

-- 015 Due (data library): the tables of Due_EntitiesDM's entity sets (all the mapped columns), the
-- back-office version and the components versions.
CREATE TABLE Errors (
    ID INT PRIMARY KEY,
    CreatedOn DATETIME NOT NULL,
    CreatedBy INT NOT NULL,
    UpdatedOn DATETIME NOT NULL,
    UpdatedBy INT NOT NULL,
    ContextName TEXT NOT NULL,
    ContextDescription TEXT NOT NULL,
    ErrorNumber INT,
    ErrorSeverity INT,
    ErrorState INT,
    ErrorProcedure TEXT,
    ErrorLine INT,
    ErrorMessage TEXT
);

CREATE TABLE EventsLog (
    ID INT PRIMARY KEY
);

CREATE TABLE tabPersonale (
    Id INT PRIMARY KEY,
    Indirizzo TEXT,
    CAP TEXT,
    Paese TEXT,
    Provincia TEXT,
    Telefono TEXT,
    Fax TEXT,
    Cellulare TEXT,
    EMail TEXT,
    CostoOrario REAL,
    DataCreaz DATETIME,
    OraCreaz DATETIME,
    DataAgg DATETIME,
    OraAgg DATETIME,
    Cognome TEXT,
    Nome TEXT,
    matricola TEXT,
    DataNascita DATETIME,
    LuogoNascita TEXT,
    DataAssunzione DATETIME,
    TitoloStudio TEXT,
    Istituto TEXT,
    NotePersonale TEXT,
    TipoContratto INT,
    Scadenza1 TEXT,
    Scadenza2 TEXT,
    DataCessazione DATETIME,
    dataL DATETIME,
    AssegnoNF TEXT,
    Detrazioni TEXT,
    CodiceFiscale TEXT,
    Piva TEXT,
    IDCDC INT,
    idUtente INT,
    Provvigione1 REAL,
    Provvigione2 REAL,
    VisualizzaTMK BIT,
    VisualizzaAPPUNTAMENTI BIT,
    VisualizzaCommesse BIT,
    Agente BIT,
    VisualizzaQualita BIT,
    Titolare BIT,
    Dipendente BIT,
    Esterno BIT,
    UtenteUltimoAccesso TEXT,
    OreOrdinario INT,
    MinutiOrdinario INT,
    idSquadra INT,
    idGruppo INT,
    PrezzoOrarioImponibile REAL,
    Tecnico BIT,
    PrezzoOrarioImporto REAL,
    WebPlanner BIT,
    MaxAppPerFasciaOraria INT,
    idLingua INT
);

CREATE TABLE tabPersonale_Presenze (
    id INTEGER PRIMARY KEY,
    IdPersonale INT,
    idTipoPresenza INT,
    DataPresenzaOraInizio_Teorica DATETIME,
    DataPresenzaOraFine_Teorica DATETIME,
    DataPresenza_Teorica DATETIME,
    OraInizio_Teorica TEXT,
    OraFine_Teorica TEXT,
    DataPresenzaOraInizio DATETIME,
    DataPresenzaOraFine DATETIME,
    DataPresenza DATETIME,
    OraInizio TEXT,
    OraFine TEXT,
    Descrizione TEXT,
    OreOrdinario INT,
    MinutiOrdinario INT,
    OreStraordinario INT,
    MinutiStraordinario INT,
    DataCreaz DATETIME,
    DataAgg DATETIME,
    UtenteUltimoAccesso TEXT,
    IsMattinoPomeriggio TEXT,
    OreAltro REAL,
    MinutiAltro REAL,
    UtenteCreaz TEXT
);

CREATE TABLE tabUtenti (
    IDUtente INT PRIMARY KEY,
    Nome TEXT,
    Pwd TEXT,
    Gruppo INT,
    NomeGruppo TEXT,
    NomeCompleto TEXT,
    Fax TEXT,
    eMail TEXT,
    UtenteUltimoAccesso TEXT,
    DataAgg DATETIME,
    isWeb BIT
);

CREATE TABLE tabVersione (
    Versione TEXT
);

CREATE TABLE ComponentsVersions (
    ComponentName TEXT PRIMARY KEY,
    Version TEXT
);

-- == 011 web service: retail ==
-- Articles and their barcodes (a barcode's variants: idVariante1..3, values of tabAnagraficaVarianti in
-- the shop sync's section); scale barcode structures (TipoBarcode 0 weight, 1 price, 2 pieces; positions are
-- 1-based) and the barcodes the handhelds acquire; stock, stock counts,
-- warehouse movements (Locked: user holding the movement), price lists and prices, licences,
-- user groups and permissions. Causali chain through IdCausaleCollegata.
CREATE TABLE tabArticoli (
    IdArticolo INTEGER PRIMARY KEY AUTOINCREMENT,
    CodiceArticolo TEXT,
    Descrizione TEXT,
    UM TEXT,
    CodiceIva TEXT,
    AliquotaIva REAL,
    PrezzoVenditaPredefinito REAL,
    PrezzoAcquistoPredefinito REAL,
    CodicePluBilancia TEXT,
    Attivo BIT NOT NULL DEFAULT 1,
    DataAgg DATETIME,
    Um2 TEXT,
    tipoUmVen INTEGER,
    DescrizioneWeb TEXT,
    Peso REAL,
    IdCategoria INTEGER,
    IdSottoCategoria INTEGER,
    VariantiAttive INTEGER,
    IdProduttore INTEGER,
    Immagine TEXT,
    Immagine2 TEXT,
    Immagine3 TEXT,
    Immagine4 TEXT,
    Immagine5 TEXT
);

CREATE TABLE tabBarcode (
    IdBarcode INTEGER PRIMARY KEY AUTOINCREMENT,
    IdArticolo INTEGER,
    Barcode TEXT,
    Quantita REAL NOT NULL DEFAULT 1,
    DataAgg DATETIME,
    idVariante1 INTEGER,
    idVariante2 INTEGER,
    idVariante3 INTEGER
);

CREATE TABLE tabBarcodePesoStruct (
    idRiga INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    TipoBarcode INTEGER NOT NULL DEFAULT 0,
    Prefisso TEXT,
    LunghezzaBarcode INTEGER NOT NULL DEFAULT 13,
    InizioCodice INTEGER NOT NULL DEFAULT 3,
    LunghezzaCodice INTEGER NOT NULL DEFAULT 5,
    InizioValore INTEGER NOT NULL DEFAULT 8,
    LunghezzaValore INTEGER NOT NULL DEFAULT 5,
    Decimali INTEGER NOT NULL DEFAULT 3
);

CREATE TABLE tabStrutturaAcquisizioneBarcode (
    IdAcquisizione INTEGER PRIMARY KEY AUTOINCREMENT,
    IdTransazione INTEGER,
    Barcode TEXT,
    Quantita REAL NOT NULL DEFAULT 1,
    Prezzo REAL,
    IdArticolo INTEGER,
    DataAcquisizione DATETIME
);

CREATE TABLE tabGiacenze (
    IdGiacenza INTEGER PRIMARY KEY AUTOINCREMENT,
    IdArticolo INTEGER,
    IdMagazzino INTEGER,
    Giacenza REAL NOT NULL DEFAULT 0,
    DataAgg DATETIME,
    Barcode TEXT
);

CREATE TABLE tabInventario (
    IdInventario INTEGER PRIMARY KEY AUTOINCREMENT,
    IdMagazzino INTEGER,
    IdArticolo INTEGER,
    Barcode TEXT,
    Quantita REAL NOT NULL DEFAULT 0,
    Utente TEXT,
    DataInventario DATETIME
);

CREATE TABLE tabTestateMagazzino (
    IdTestata INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCausale INTEGER,
    IdMagazzinoPartenza INTEGER,
    IdMagazzinoDestinazione INTEGER,
    IdCliente INTEGER,
    IdDestinazione INTEGER,
    NumeroDocumento INTEGER,
    DataDocumento DATETIME,
    Bollettario TEXT,
    Note TEXT,
    Locked TEXT,
    DataAgg DATETIME
);

CREATE TABLE tabDettaglioMagazzino (
    IdDettaglio INTEGER PRIMARY KEY AUTOINCREMENT,
    IdTestata INTEGER,
    IdArticolo INTEGER,
    Barcode TEXT,
    Descrizione TEXT,
    Quantita REAL NOT NULL DEFAULT 0,
    PrezzoVenditaNettoIva REAL NOT NULL DEFAULT 0,
    Sconto1 REAL NOT NULL DEFAULT 0,
    Sconto2 REAL NOT NULL DEFAULT 0,
    AliquotaIva REAL NOT NULL DEFAULT 0,
    Imponibile REAL NOT NULL DEFAULT 0,
    NumeroOrdine INTEGER,
    RigaOrdine INTEGER
);

CREATE TABLE TabTipoListini (
    IdListino INTEGER PRIMARY KEY AUTOINCREMENT,
    NomeListino TEXT,
    predefinito BIT NOT NULL DEFAULT 0,
    DataInizioVal DATETIME,
    DataFineVal DATETIME,
    Valuta TEXT
);

-- Sale prices keyed as in the data model (list, article, variants 1..3: 0 none); Imponibile is the price
-- net of VAT, PrezzoVendita the price with VAT. IdPrezzoVendita is the row id of the services' CRUD.
CREATE TABLE tabPrezziVendita (
    IdPrezzoVendita INTEGER PRIMARY KEY AUTOINCREMENT,
    IdListino INTEGER NOT NULL REFERENCES TabTipoListini (IdListino),
    IdArticolo INTEGER NOT NULL,
    idVariante1 INTEGER NOT NULL DEFAULT 0,
    idVariante2 INTEGER NOT NULL DEFAULT 0,
    idVariante3 INTEGER NOT NULL DEFAULT 0,
    Imponibile REAL,
    PrezzoVendita REAL,
    Sconto1 REAL,
    Sconto2 REAL,
    Sconto3 REAL,
    UNIQUE (IdListino, IdArticolo, idVariante1, idVariante2, idVariante3)
);

CREATE TABLE tabPrezziAcquisto (
    IdPrezzoAcquisto INTEGER PRIMARY KEY AUTOINCREMENT,
    IdArticolo INTEGER,
    IdFornitore INTEGER,
    Prezzo REAL NOT NULL DEFAULT 0,
    Sconto1 REAL NOT NULL DEFAULT 0,
    Sconto2 REAL NOT NULL DEFAULT 0,
    Sconto3 REAL NOT NULL DEFAULT 0,
    DataInizioVal DATETIME,
    DataFineVal DATETIME
);

CREATE TABLE tabLicenze (
    IdLicenza INTEGER PRIMARY KEY AUTOINCREMENT,
    Modulo TEXT,
    Descrizione TEXT,
    NumeroPostazioni INTEGER,
    DataScadenza DATETIME
);

CREATE TABLE tabGruppi (
    IDGruppo INTEGER PRIMARY KEY AUTOINCREMENT,
    NomeGruppo TEXT
);

CREATE TABLE tabPermessi (
    IdPermesso INTEGER PRIMARY KEY AUTOINCREMENT,
    IDGruppo INTEGER,
    CodiceOperazione INTEGER,
    Abilita BIT
);

-- == 011 web service: order picking and parcels ==
-- Customer and supplier orders picked by the handhelds (idStatoOrdine: 0 open, 1 in picking, locked
-- by the user in Locked; 2 suspended, 3 confirmed, 4 fulfilled; Consegnato/Arrivato: the quantity
-- fulfilled) and parcels; their destinations are tabDestinazioni's (shop sync's section). Fulfilment writes
-- warehouse movements (tabTestateMagazzino/tabDettaglioMagazzino, NumeroOrdine/RigaOrdine: the order row).
CREATE TABLE tabTestateOrdiniCliente (
    IdOrdine INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCliente INTEGER,
    idDestinazione INTEGER,
    idMagazzino INTEGER,
    NumeroDocumento INTEGER,
    Data DATETIME,
    DataConsegna DATETIME,
    Note TEXT,
    idStatoOrdine INTEGER NOT NULL DEFAULT 0,
    Locked TEXT,
    DataLock DATETIME
);

CREATE TABLE tabDettaglioOrdiniCliente (
    idRiga INTEGER PRIMARY KEY AUTOINCREMENT,
    idOrdine INTEGER,
    idArticolo INTEGER,
    DescrizioneArticolo TEXT,
    Quantita REAL NOT NULL DEFAULT 0,
    Consegnato REAL NOT NULL DEFAULT 0,
    Prezzo REAL NOT NULL DEFAULT 0
);

CREATE TABLE tabTestateOrdiniFornitore (
    IdOrdine INTEGER PRIMARY KEY AUTOINCREMENT,
    IdFornitore INTEGER,
    idMagazzino INTEGER,
    NumeroDocumento INTEGER,
    Data DATETIME,
    DataConsegna DATETIME,
    Note TEXT,
    idStatoOrdine INTEGER NOT NULL DEFAULT 0,
    Locked TEXT,
    DataLock DATETIME
);

CREATE TABLE tabDettaglioOrdiniFornitore (
    idRiga INTEGER PRIMARY KEY AUTOINCREMENT,
    idOrdine INTEGER,
    idArticolo INTEGER,
    DescrizioneArticolo TEXT,
    Quantita REAL NOT NULL DEFAULT 0,
    Arrivato REAL NOT NULL DEFAULT 0,
    Prezzo REAL NOT NULL DEFAULT 0
);

CREATE TABLE tabColli (
    IdCollo INTEGER PRIMARY KEY AUTOINCREMENT,
    IdentificativoCliente TEXT,
    IdCliente INTEGER,
    Barcode TEXT,
    Descrizione TEXT,
    Peso REAL,
    DataCreazione DATETIME,
    UtenteLock TEXT,
    DataLock DATETIME
);

CREATE TABLE tabColliDettaglio (
    IdColloDettaglio INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCollo INTEGER,
    IdArticolo INTEGER,
    Descrizione TEXT,
    Quantita REAL NOT NULL DEFAULT 0,
    Prezzo REAL NOT NULL DEFAULT 0
);

-- == 011 web service: restaurant ==
-- 011 restaurant (waiters' tablets): rooms, tables and their states, order lines, bills, bookings
-- and the menu (dishes: PIZ_tabpietanze above).
CREATE TABLE PIZ_tabSale (
    IdSala INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    Ordinamento INTEGER
);

CREATE TABLE PIZ_tabTipiStatoTavolo (
    IdTipoStatoTavolo INTEGER PRIMARY KEY,
    Descrizione TEXT
);
INSERT INTO PIZ_tabTipiStatoTavolo (IdTipoStatoTavolo, Descrizione) VALUES
    (1, 'Libero'), (2, 'Occupato'), (3, 'Conto richiesto'), (4, 'Unito');

CREATE TABLE PIZ_tabTavoli (
    IdTavolo INTEGER PRIMARY KEY AUTOINCREMENT,
    IdSala INTEGER,
    Descrizione TEXT,
    NumeroPosti INTEGER,
    IdTipoStatoTavolo INTEGER NOT NULL DEFAULT 1,
    IdUtenteBlocco INTEGER,
    IdTavoloUnito INTEGER,
    IdTavoloPadre INTEGER,
    SottoTavoliAbilitati BIT NOT NULL DEFAULT 0,
    TurnoCorrente INTEGER NOT NULL DEFAULT 0,
    DataModifica DATETIME
);

-- Order lines, one a dish or a variation (Variazione = 1, Riga of its dish); IdContoPDA is the
-- bill that closed the line.
CREATE TABLE PIZ_tabComande (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IdComanda INTEGER,
    IdTavolo INTEGER,
    IdSala INTEGER,
    Riga INTEGER,
    IdArticolo INTEGER,
    Formato INTEGER,
    Variazione BIT NOT NULL DEFAULT 0,
    IdVariazione INTEGER,
    Descrizione TEXT,
    Qta REAL,
    Prezzo REAL,
    Totale REAL,
    Turno INTEGER NOT NULL DEFAULT 0,
    Ora DATETIME,
    IdUtente INTEGER,
    IdStampante TEXT,
    StampataAlmenoUnaVolta BIT NOT NULL DEFAULT 0,
    Eliminato BIT NOT NULL DEFAULT 0,
    IdContoPDA INTEGER
);

CREATE TABLE PIZ_tabModalitaChiusuraConto (
    IdModalitaChiusuraConto INTEGER PRIMARY KEY,
    Descrizione TEXT,
    Definitiva BIT NOT NULL DEFAULT 1
);
INSERT INTO PIZ_tabModalitaChiusuraConto (IdModalitaChiusuraConto, Descrizione, Definitiva) VALUES
    (1, 'Preconto', 0), (2, 'Scontrino', 1), (3, 'Ricevuta', 1), (4, 'Fattura', 1);

CREATE TABLE PIZ_tabModalitaPagamento (
    IdModalitaPagamento INTEGER PRIMARY KEY,
    Descrizione TEXT
);
INSERT INTO PIZ_tabModalitaPagamento (IdModalitaPagamento, Descrizione) VALUES
    (1, 'Contanti'), (2, 'Carta'), (3, 'Buono pasto');

CREATE TABLE PIZ_tabConti (
    IdConto INTEGER PRIMARY KEY AUTOINCREMENT,
    IdTavolo INTEGER,
    IdComanda INTEGER,
    IdModalitaChiusuraConto INTEGER,
    IdModalitaPagamento INTEGER,
    Imponibile REAL,
    Sconto REAL,
    Totale REAL,
    Data DATETIME,
    IdUtente INTEGER
);

CREATE TABLE PIZ_tabPrenotazioni (
    IdPrenotazione INTEGER PRIMARY KEY AUTOINCREMENT,
    Nominativo TEXT,
    Telefono TEXT,
    DataOra DATETIME,
    NumeroPersone INTEGER,
    IdTavolo INTEGER,
    Note TEXT,
    Utilizzata BIT NOT NULL DEFAULT 0
);

CREATE TABLE PIZ_tabGruppiCategorie (
    IdGruppoCategoria INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    Ordinamento INTEGER
);

CREATE TABLE PIZ_tabCategoriePietanze (
    IdCategoria INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    IdGruppoCategoria INTEGER,
    Ordinamento INTEGER,
    Turno INTEGER NOT NULL DEFAULT 0,
    Stampante TEXT
);

CREATE TABLE PIZ_tabFormatiPietanze (
    IdFormato INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPietanza INTEGER,
    Descrizione TEXT,
    Prezzo REAL
);

CREATE TABLE PIZ_tabComposizioniPietanze (
    IdComposizione INTEGER PRIMARY KEY AUTOINCREMENT,
    IdPietanza INTEGER,
    Ingrediente TEXT,
    Quantita REAL,
    UM TEXT
);

CREATE TABLE PIZ_tabMenu (
    IdMenu INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    Prezzo REAL,
    Attivo BIT NOT NULL DEFAULT 1
);

CREATE TABLE PIZ_tabCategorieVariazioni (
    IdCategoriaVariazione INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT
);

CREATE TABLE PIZ_tabVariazioni (
    IdVariazione INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCategoriaVariazione INTEGER,
    Descrizione TEXT,
    Prezzo REAL
);

-- The variation categories a dish category offers.
CREATE TABLE PIZ_tabVarianti (
    IdVariante INTEGER PRIMARY KEY AUTOINCREMENT,
    IdCategoria INTEGER,
    IdCategoriaVariazione INTEGER
);

-- == 002 MitaVik: till and back-office services ==
-- Receipt books and their warehouse + reason links; accounting codes of payments and accounts (the
-- export checks them); promotions (back office, copied to the till); the till's receipt rows.
CREATE TABLE tabBollettari (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Bollettario TEXT,
    Descrizione TEXT,
    CodiceContabilita TEXT
);

CREATE TABLE tabBollettarioMagazzinoCausale (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IdBollettario INTEGER,
    IdMagazzino INTEGER,
    IdCausale INTEGER
);

CREATE TABLE tabTipoPagamenti (
    IdPagamento INTEGER PRIMARY KEY AUTOINCREMENT,
    DescrizionePagamento TEXT,
    CodiceContabilita TEXT
);

CREATE TABLE tabConti (
    IdConto INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    CodiceContabilita TEXT
);

CREATE TABLE tabOffertePromozioni (
    IdOffertaPromozione INTEGER PRIMARY KEY AUTOINCREMENT,
    Descrizione TEXT,
    DataInizio DATETIME,
    DataFine DATETIME,
    TipoPromozione INTEGER NOT NULL DEFAULT 1,
    Valore REAL NOT NULL DEFAULT 0,
    QuantitaMinima REAL NOT NULL DEFAULT 0,
    Attiva BIT NOT NULL DEFAULT 1,
    DataAggiornamento DATETIME
);

CREATE TABLE tabOffertePromozioniDettaglio (
    IdOffertaPromozioneDettaglio INTEGER PRIMARY KEY AUTOINCREMENT,
    IdOffertaPromozione INTEGER,
    IdArticolo INTEGER,
    Prezzo REAL NOT NULL DEFAULT 0,
    PrezzoPromo REAL
);

CREATE TABLE tabDettaglioScontrini (
    idDettaglio INTEGER PRIMARY KEY AUTOINCREMENT,
    IdTestata INTEGER,
    IdArticolo INTEGER,
    Descrizione TEXT,
    Quantita REAL NOT NULL DEFAULT 0,
    PrezzoUnitario REAL NOT NULL DEFAULT 0,
    PrezzoOriginale REAL,
    ScontoPromo REAL NOT NULL DEFAULT 0,
    idPromoAttivata INTEGER
);

-- == 016 TalroLor: shop sync ==
-- Shop sync: the update queue (idTipoDato 1 article, 5 extra data, 7 category, 10 option group,
-- 11 option value, 12 customer, 13 destination; idTipoOperazione 1 upsert, 2 delete, 3 stock), the
-- local->shop id keys, and what the shop gets: categories with their sub-categories, manufacturers,
-- variant groups and values (an article with VariantiAttive > 0 has a combination per barcode that has
-- idVariante1..3), extra data (values of the definitions, idRiferimento the article), related articles,
-- customer destinations.
CREATE TABLE tabWeb_Aggiornamenti (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    idTipoDato INTEGER,
    Codice1 TEXT,
    Codice2 TEXT,
    DescrizioneBreve TEXT,
    Processato BIT,
    DataAgg DATETIME,
    UtenteUltimoAccesso TEXT,
    ChangedPDF BIT,
    ChangedIMG BIT,
    isAttivo BIT,
    idTipoOperazione INTEGER,
    DataInizioElaborazione DATETIME,
    DataFineElaborazione DATETIME,
    idBatchAggiornamenti INTEGER,
    errore BIT,
    descrizioneErrore TEXT,
    alreadyResynchronized BIT,
    entityDeleted BIT,
    deletedEntityInfo TEXT,
    percorso TEXT
);

CREATE TABLE tabWeb_AssociationKeys (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    LocalKey INTEGER,
    RemoteKey INTEGER,
    Entity TEXT,
    Info TEXT
);

CREATE TABLE tabDestinazioni (
    idDestinazione INTEGER PRIMARY KEY AUTOINCREMENT,
    idCliente INTEGER,
    Destinazione TEXT,
    RagioneSociale TEXT,
    Indirizzo TEXT,
    CAP TEXT,
    Citta TEXT,
    Telefono TEXT,
    WebUserName TEXT
);

CREATE TABLE tabCategorie (
    idCategoria INTEGER PRIMARY KEY AUTOINCREMENT,
    NomeCategoria TEXT
);

CREATE TABLE tabSottoCategorie (
    idCategoria INTEGER NOT NULL,
    idSottoCategoria INTEGER NOT NULL,
    NomeSottoCategoria TEXT,
    PRIMARY KEY (idCategoria, idSottoCategoria)
);

CREATE TABLE tabProduttori (
    idProduttore INTEGER PRIMARY KEY AUTOINCREMENT,
    Produttore TEXT
);

CREATE TABLE tabAnagraficaGruppiVarianti (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    descrizione TEXT
);

CREATE TABLE tabAnagraficaVarianti (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    idGruppo INTEGER,
    descrizione TEXT
);

CREATE TABLE tabDatiUlteriori_DefinizioneDati (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    DescrizioneCampo TEXT
);

CREATE TABLE tabDatiUlteriori_Dati (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    idRiferimento INTEGER,
    idDefinizioneDatoUlteriore INTEGER,
    ValoreText TEXT,
    ValoreMemo TEXT,
    ValoreBoolean BIT,
    ValoreDate DATETIME,
    ValoreLong INTEGER,
    ValoreFloat REAL
);

CREATE TABLE tabArticoliCorrelati (
    IdArticolo INTEGER,
    IdArticoloCorrelato INTEGER
);

