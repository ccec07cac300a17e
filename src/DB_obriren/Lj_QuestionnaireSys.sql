-- 问卷系统数据库 Lj_QuestionnaireSys.mdb
-- Lj_Survey.id is the survey's survey_Id: the code writes one and reads the other as the same number.
CREATE TABLE Lj_Survey (
    id INTEGER GENERATED ALWAYS AS (survey_Id),
    survey_Id INTEGER,
    survey_Name TEXT,
    survey_Sponsor TEXT,
    survey_OutCount INTEGER DEFAULT 0,
    survey_Count INTEGER DEFAULT 0,
    survey_TitleCount INTEGER DEFAULT 0,
    survey_DateTime TEXT
);
CREATE TABLE Lj_Title (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    title_sid INTEGER,
    title_index INTEGER,
    title_content TEXT,
    title_type TEXT,
    title_IsAddTSt TEXT,
    title_order INTEGER,
    Title_Datetime DATETIME DEFAULT (datetime('now', 'localtime'))
);
CREATE TABLE Lj_Result (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    result_index INTEGER,
    Result_sid INTEGER,
    Result_tid INTEGER,
    Result_content TEXT,
    Result_Count INTEGER DEFAULT 0
);
CREATE TABLE Lj_TitleStorage (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    TitleSt_Title TEXT,
    TitleSt_Type TEXT,
    TitleSt_TRContent TEXT,
    TitleSt_DateTime DATETIME DEFAULT (datetime('now', 'localtime'))
);
CREATE TABLE 服务器设备指标树 (nodeid INTEGER, description TEXT, atomic INTEGER);
CREATE TABLE 控制设备指标树 (nodeid INTEGER, description TEXT, atomic INTEGER);
CREATE TABLE 显控设备指标树 (nodeid INTEGER, description TEXT, atomic INTEGER);
CREATE TABLE 网络架构指标树 (nodeid INTEGER, description TEXT, atomic INTEGER);
CREATE TABLE 信息流指标树 (nodeid INTEGER, description TEXT, atomic INTEGER);
-- One atomic node in each tree, so that a question can be given its indicator.
INSERT INTO 服务器设备指标树 VALUES (1, '服务器设备指标', 1);
INSERT INTO 控制设备指标树 VALUES (1, '控制设备指标', 1);
INSERT INTO 显控设备指标树 VALUES (1, '显控设备指标', 1);
INSERT INTO 网络架构指标树 VALUES (1, '网络架构指标', 1);
INSERT INTO 信息流指标树 VALUES (1, '信息流指标', 1);
