-- 文書データベース (001_PrjDoc)。ファイルが無いとき起動時にこのスキーマで作られる。
-- 日付は 'yyyy-MM-dd' の文字列 (ClsCommon.ToSQLiteDateString)。nendo は西暦の年度。

-- 文書 (列順は ClsKoumoku.GetKoumoku("DbunshoD") の見出し順)
CREATE TABLE IF NOT EXISTS DbunshoD (
    nendo         INTEGER NOT NULL,
    rsbango       TEXT,
    rsyymmdd      TEXT,
    sjyymmdd      TEXT,
    bango         INTEGER NOT NULL,
    hsyymmdd      TEXT,
    hsn           TEXT,
    jsn           TEXT,
    title         TEXT,
    daicd         TEXT,
    chucd         TEXT,
    shocd         TEXT,
    hozon         TEXT,
    ansyymmdd     TEXT,
    kaigiyymmdd1  TEXT,
    kaigiKigo1    TEXT,
    kaigiyymmdd2  TEXT,
    kaigiKigo2    TEXT,
    kaigiyymmdd3  TEXT,
    kaigiKigo3    TEXT,
    kaigiyymmdd4  TEXT,
    basho         TEXT,
    basho1        TEXT,
    deai          TEXT,
    deai1         TEXT,
    haifusaki     TEXT,
    etc           TEXT,
    haifuyymmdd   TEXT,
    hassoho       TEXT,
    ukagai        TEXT,
    seq           INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE INDEX IF NOT EXISTS ix_DbunshoD_nendo_bango ON DbunshoD (nendo, bango);

-- 発信人
CREATE TABLE IF NOT EXISTS Mhsn100 (
    no    INTEGER PRIMARY KEY,
    name  TEXT
);
-- 受信人
CREATE TABLE IF NOT EXISTS Mjsn100 (
    no    INTEGER PRIMARY KEY,
    name  TEXT
);
-- 場所 (basho1)
CREATE TABLE IF NOT EXISTS Myyb100 (
    no    INTEGER PRIMARY KEY,
    name  TEXT
);
-- 開催地 (basho)
CREATE TABLE IF NOT EXISTS Myyt100 (
    no    INTEGER PRIMARY KEY,
    name  TEXT
);
-- 配布先
CREATE TABLE IF NOT EXISTS Haifusaki (
    no    INTEGER PRIMARY KEY,
    name  TEXT
);
-- 保存年
CREATE TABLE IF NOT EXISTS Hozonnen (
    no    INTEGER PRIMARY KEY,
    name  TEXT
);
-- 分類 (大・中・小分類と簿冊; 見出しは FormMaster の ClsMasterColums)
CREATE TABLE IF NOT EXISTS MbnruiA (
    daicd     TEXT,
    dainame   TEXT,
    chucd     TEXT,
    chuname   TEXT,
    shocd     TEXT,
    shoname   TEXT,
    boban     TEXT,
    bosatuna  TEXT,
    hozon     TEXT,
    hokanko   TEXT,
    bikou     TEXT,
    kakari    TEXT,
    PRIMARY KEY (daicd, chucd, shocd, boban)
);
