-- Schema of the SQL Server stand-in's database (SQLite): the six tables as
-- TorrolinDataContext maps them. Run once through the stand-in connection on a new database.
CREATE TABLE [accUser] (
    [IDUser] INTEGER PRIMARY KEY,
    [NameUser] VARCHAR(450)
);

CREATE TABLE [accGroupProperty] (
    [IDGroupProperty] INTEGER PRIMARY KEY,
    [NameGroupProperty] NVARCHAR(150) NOT NULL,
    [DateModifiedGroupProperty] DATETIME,
    [NameUserModifiedGroupProperty] NVARCHAR(150),
    [IPModifiedGroupProperty] NVARCHAR(150)
);

CREATE TABLE [accProperty] (
    [IDProperty] INTEGER PRIMARY KEY,
    [NameProperty] NVARCHAR(150) NOT NULL,
    [IDGroupProperty] BIGINT NOT NULL REFERENCES [accGroupProperty] ([IDGroupProperty]),
    [DateModifiedProperty] DATETIME,
    [NameUserModifiedProperty] NVARCHAR(150),
    [IPModifiedProperty] NVARCHAR(150)
);

CREATE TABLE [accuserproperty] (
    [IDuserproperty] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    [ToDateuserproperty] DATETIME,
    [ValueTextuserproperty] NVARCHAR,
    [ValueBinaryuserproperty] VARBINARY,
    [IDUser] BIGINT NOT NULL REFERENCES [accUser] ([IDUser]),
    [IDProperty] BIGINT NOT NULL REFERENCES [accProperty] ([IDProperty]),
    [DateModifieduserproperty] DATETIME,
    [NameUserModifieduserproperty] NVARCHAR(150),
    [IPModifieduserproperty] NVARCHAR(150)
);

CREATE TABLE [accState] (
    [IDState] INTEGER PRIMARY KEY,
    [NameState] VARCHAR(150) NOT NULL
);

CREATE TABLE [accUserHistory] (
    [IDHistoryUser] INTEGER PRIMARY KEY,
    [CommentsHistory] NVARCHAR,
    [IDUser] BIGINT NOT NULL REFERENCES [accUser] ([IDUser]),
    [IDStateHistory] INT NOT NULL REFERENCES [accState] ([IDState]),
    [DateModifiedHistory] DATETIME,
    [NameUserModifiedHistory] NVARCHAR(150),
    [IPModifiedHistory] NVARCHAR(150)
);
