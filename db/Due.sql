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
    CodiceISO TEXT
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
    CodiceUnivocoUfficio TEXT
);

CREATE TABLE tabBancheClienti (
    IdCliente INTEGER,
    NomeBanca TEXT,
    IBAN TEXT,
    Predefinita BIT
);

CREATE TABLE tabAliquoteIva (
    Codice TEXT PRIMARY KEY,
    IdTipoAliquota INTEGER
);

CREATE TABLE tabCausali (
    IdCausale INTEGER PRIMARY KEY AUTOINCREMENT,
    TipoDocumentoPA TEXT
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
    CodiceIva TEXT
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
    Descrizione TEXT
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
