-- 基本情報データベース（StaticDB.KihonDBPathName）のスキーマ
CREATE TABLE kihon (
    ID               INTEGER PRIMARY KEY,  -- No
    SchoolName       TEXT,                 -- 学校名
    SchoolShortName  TEXT,                 -- 学校名略称
    KoutyouName      TEXT,                 -- 学校長名
    JimutyouName     TEXT,                 -- 事務長名
    SchoolNo         INTEGER,              -- 学校番号 (G_GakkoNo is int)
    Katei            TEXT,                 -- 課程
    PostNo           TEXT,                 -- 郵便番号
    Address          TEXT,                 -- 住所
    Tel              TEXT,                 -- 電話番号
    Fax              TEXT,                 -- ＦＡＸ番号
    EMail            TEXT,                 -- E-Mail
    Drive            TEXT                  -- ドライブ (data/backup drive letter?)
);
