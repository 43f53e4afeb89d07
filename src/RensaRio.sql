CREATE TABLE StokListesi (
    StokKodu TEXT,
    StokAdi TEXT,
    ParcalamaDegeri TEXT
);

CREATE TABLE BelgeListesiOzet (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    BelgeKodu TEXT,
    BelgeTarihi DATETIME,
    AnaStokToplami TEXT,
    ParcalamaToplami TEXT,
    ParcalamaMiktari TEXT,
    FireKG TEXT,
    FireYuzde TEXT,
    AnaStokAdi TEXT
);

CREATE TABLE BelgeListesi (
    BelgeKodu TEXT,
    BelgeTarihi DATETIME,
    StokKodu TEXT,
    StokAdi TEXT,
    ParcalamaDegeri TEXT,
    ParcalamaToplami TEXT,
    ParcalananMiktar TEXT,
    Kilogram TEXT,
    Yuzde TEXT,
    AnaStokToplami TEXT,
    AnaStokAdi TEXT,
    BelgeListesiOzetID INTEGER
);
