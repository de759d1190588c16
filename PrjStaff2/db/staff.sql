-- 職員台帳データベース（StaticDB.DBPathName）のスキーマ。ファイルが無いとき起動時に作成する。
-- 型: ID・年はINTEGER、SyokuinIDはTEXT、日付はDATE（'yyyy-MM-dd'）、フラグはBOOLEAN

CREATE TABLE SyokuinDaityou (
    SyokuinID     TEXT    NOT NULL PRIMARY KEY, -- 職員CD (6 chars)
    SyokuID       INTEGER,                      -- 職CD  -> Syoku.ID
    SyokuMei      TEXT,                         -- 職名 (copy of Syoku.SyokuMei [+ ' ( '+Bikou+' ) '])
    SyokuinName   TEXT,                         -- 職員名
    SyokuinKana   TEXT,                         -- 職員かな
    Birthday      DATE,                         -- 誕生日
    Saiyouday     DATE,                         -- 採用日
    Genkouday     DATE,                         -- 現校日
    KyoukaID      INTEGER,                      -- 教科CD -> Kyouka.ID
    Kyouka        TEXT,                         -- 教科 (copy)
    GakkaID       INTEGER,                      -- 学科CD -> Gakka.ID
    Gakka         TEXT,                         -- 学科 (copy)
    KoumuID       INTEGER,                      -- 校務CD -> KoumuBunsyou.ID
    Koumu         TEXT,                         -- 校務 (copy of KoumuBunsyou.KoumuBunsyou)
    KateiID       INTEGER,                      -- 課程CD -> Katei.ID
    Katei         TEXT,                         -- 課程 (copy)
    Gakunen       INTEGER,                      -- 学年 (digits only, IME off)
    Class         TEXT,                         -- クラス
    Menkyo        TEXT,                         -- 免許
    MenkyoGengou  TEXT,                         -- 免許元号 (era name or '西暦')
    MenkyoYear    INTEGER,                      -- 免許年 (digits only)
    PostNo        TEXT,                         -- 郵便番号 ('123-4567')
    Address       TEXT,                         -- 住所
    Tel           TEXT,                         -- 電話番号
    Bikou         TEXT,                         -- 備考
    KinmuCheck    BOOLEAN DEFAULT 1,            -- 勤務フラグ (勤務状況入力の対象)
    TokureiCheck  BOOLEAN DEFAULT 0             -- 特例給付フラグ (児童手当)
);

CREATE TABLE Syoku (
    ID        INTEGER PRIMARY KEY,   -- No
    SyokuMei  TEXT NOT NULL,         -- 職名
    Bikou     TEXT,                  -- 備考 (shown as "職名 ( 備考 )")
    Syuukei4  BOOLEAN                -- ４月集計 (name assumed)
);

CREATE TABLE Gakka (
    ID     INTEGER PRIMARY KEY,
    Gakka  TEXT NOT NULL
);

CREATE TABLE Kyouka (
    ID      INTEGER PRIMARY KEY,
    Kyouka  TEXT NOT NULL
);

CREATE TABLE KoumuBunsyou (
    ID            INTEGER PRIMARY KEY,
    KoumuBunsyou  TEXT NOT NULL
);

CREATE TABLE Katei (
    ID     INTEGER PRIMARY KEY,
    Katei  TEXT NOT NULL
);

CREATE TABLE Zokugara (
    ID        INTEGER PRIMARY KEY,
    Zokugara  TEXT NOT NULL
);

CREATE TABLE Zaigaku (
    ID       INTEGER PRIMARY KEY,
    Zaigaku  TEXT NOT NULL
);
-- 在学は編集画面が無いため、扶養台帳の在学欄の選択肢をここで用意する
INSERT INTO Zaigaku (ID, Zaigaku) VALUES (1, '未就学'), (2, '小学校'), (3, '中学校'), (4, '高等学校'), (5, '大学'), (6, 'その他');

CREATE TABLE Tuukin (
    ID      INTEGER PRIMARY KEY,
    Tuukin  TEXT NOT NULL
);

CREATE TABLE Teikiken (
    Name  TEXT NOT NULL
);

CREATE TABLE ShinkiNenkyuu (
    Month  INTEGER PRIMARY KEY,   -- 採用月 1..12
    Days   INTEGER                -- 年休日数
);

CREATE TABLE KinmuSeirisya (
    ID    INTEGER PRIMARY KEY,
    Name  TEXT NOT NULL
);

CREATE TABLE Kessaisya (
    ID    INTEGER PRIMARY KEY,
    Name  TEXT NOT NULL
);

CREATE TABLE Holidays (
    Date  DATE NOT NULL,   -- 日付
    Name  TEXT NOT NULL    -- 祝日名
);
CREATE INDEX IX_Holidays_Date ON Holidays(Date);

CREATE TABLE HuyouDaityou (
    SyokuinID   TEXT    NOT NULL,  -- 職員CD -> SyokuinDaityou.SyokuinID
    HuyouID     INTEGER NOT NULL,  -- 扶養CD (unique over all staff)
    Name        TEXT    NOT NULL,  -- 名前 (被扶養者名)
    Birthday    DATE,              -- 誕生日
    ZokugaraID  INTEGER,           -- 続柄CD -> Zokugara.ID
    SchoolID    INTEGER,           -- 学校CD -> Zaigaku.ID
    Gakunen     INTEGER,           -- 学年
    HuyouTeate  BOOLEAN,           -- 扶養手当 (name assumed)
    PRIMARY KEY (SyokuinID, HuyouID)
);

CREATE TABLE Jidouteate (
    Year              INTEGER NOT NULL,  -- 年度 (fiscal year starting April)
    SyokuinID         TEXT    NOT NULL,
    HuyouID           INTEGER NOT NULL,  -- -> HuyouDaityou.HuyouID
    Teate2            INTEGER,           -- monthly amounts, allowance year Feb..Jan
    Teate3            INTEGER,
    Teate4            INTEGER,
    Teate5            INTEGER,
    Teate6            INTEGER,
    Teate7            INTEGER,
    Teate8            INTEGER,
    Teate9            INTEGER,
    Teate10           INTEGER,
    Teate11           INTEGER,
    Teate12           INTEGER,
    Teate1            INTEGER,
    ShiharaiDay6      DATE,              -- payment date June (Feb-May)
    ShiharaiDay10     DATE,              -- payment date October (Jun-Sep)
    ShiharaiDay2      DATE,              -- payment date February (Oct-Jan)
    RinjiShiharaiDay  DATE,              -- extra (臨時) payment date
    PRIMARY KEY (Year, SyokuinID, HuyouID)
);

CREATE TABLE Jidouteategaku (
    ID         INTEGER PRIMARY KEY,  -- No
    Sansai     INTEGER,              -- 3歳未満（月額）
    Syougaku12 INTEGER,              -- 3歳～小学校修了前 第1子・第2子（月額）
    Syougaku3  INTEGER,              -- 3歳～小学校修了前 第3子以降（月額）
    Cyuugaku   INTEGER,              -- 中学生（月額）
    Tokurei    INTEGER               -- 特例給付（月額）
);

CREATE TABLE TuukinDaityou (
    SyokuinID  TEXT NOT NULL PRIMARY KEY,
    Kukan1     TEXT,  Kukan2  TEXT,  Kukan3  TEXT,  Kukan4  TEXT,  Kukan5  TEXT,   -- 区間 (to; '学校' ends the route)
    Kyori1     REAL,  Kyori2  REAL,  Kyori3  REAL,  Kyori4  REAL,  Kyori5  REAL,   -- 距離 km
    Tuukin1    TEXT,  Tuukin2 TEXT,  Tuukin3 TEXT,  Tuukin4 TEXT,  Tuukin5 TEXT,   -- 通勤方法 (Tuukin.Tuukin text)
    Teiki1     TEXT,  Teiki2  TEXT,  Teiki3  TEXT,  Teiki4  TEXT,  Teiki5  TEXT,   -- 定期等 (Teikiken.Name text)
    Kingaku1   INTEGER, Kingaku2 INTEGER, Kingaku3 INTEGER, Kingaku4 INTEGER, Kingaku5 INTEGER  -- 金額 円
);

CREATE TABLE KinmuJyoukyou (
    Year            INTEGER NOT NULL,  -- 年
    Month           INTEGER NOT NULL,  -- 月
    SyokuinID       TEXT    NOT NULL,  -- 職員CD
    SyukkinSubeki   INTEGER,           -- 出勤すべき日数   (name assumed)
    Syukkin         INTEGER,           -- 出勤             (assumed)
    Syuttyou        INTEGER,           -- 出張             (assumed)
    KensyuuNissuu   INTEGER,           -- 研修日数         (assumed)
    KensyuuJikan    INTEGER,           -- 研修時間         (assumed)
    NenkyuuNissuu   INTEGER,           -- 年休日数         (assumed)
    NenkyuuJikan    INTEGER,           -- 年休時間         (assumed)
    KousaiNissuu    INTEGER,           -- 公災日数         (assumed)
    KousaiJikan     INTEGER,           -- 公災時間         (assumed)
    SyoubyouNissuu  INTEGER,           -- 傷病日数         (assumed)
    SyoubyouJikan   INTEGER,           -- 傷病時間         (assumed)
    SonotaNissuu    INTEGER,           -- その他日数       (assumed)
    SonotaJikan     INTEGER,           -- その他時間       (assumed)
    KekkinNissuu    INTEGER,           -- 欠勤日数         (assumed)
    KekkinJikan     INTEGER,           -- 欠勤時間         (assumed)
    PRIMARY KEY (Year, Month, SyokuinID)
);

CREATE TABLE Kurikoshi (
    SyokuinID  TEXT    NOT NULL,
    Year       INTEGER NOT NULL,  -- 暦年
    Nenkyuu    INTEGER,           -- 年休日数 granted that year (<= 40)
    Used       INTEGER,           -- 使用日数 in that year
    PRIMARY KEY (SyokuinID, Year)
);

CREATE TABLE Hikansan (
    ID      INTEGER PRIMARY KEY,  -- No
    Jikan   REAL,                 -- 時間
    Nissuu  REAL                  -- 日数
);

CREATE TABLE Post_Address (
    PostNo     TEXT NOT NULL,  -- 7 digits, no hyphen
    Sityouson  TEXT,           -- 市町村 (prefecture included if wanted)
    Tyoumei    TEXT            -- 町名
);
CREATE INDEX IX_Post_Address_PostNo ON Post_Address(PostNo);
