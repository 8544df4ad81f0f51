-- Tables of the question bank and of the user's logs, in SQLite, read through the OleDb stand-in.
-- Dates are DATETIME (stored as Julian day numbers); answers and ChioceNumber are one letter.
CREATE TABLE dbo_Q1 (Q1_ID INTEGER PRIMARY KEY, Q1_Title TEXT, Q1_ChA TEXT, Q1_ChB TEXT, Q1_ChC TEXT, Q1_ChD TEXT, Q1_Answer TEXT, Q1_Memo TEXT);
CREATE TABLE dbo_Q2 (Q2_ID INTEGER PRIMARY KEY, Q2_passage_ID INTEGER, Q2_Title TEXT, Q2_Answer TEXT, Q2_Memo TEXT);
CREATE TABLE dbo_Q3 (Q3_ID INTEGER PRIMARY KEY, passage_ID INTEGER, Q3_Title TEXT, Q3_ChoiceType TEXT, Q3_Answer TEXT, Q3_Memo TEXT);
CREATE TABLE dbo_Q4 (Q4_ID INTEGER PRIMARY KEY, passage_ID INTEGER, Q4_Title TEXT, Q4_ChA TEXT, Q4_ChB TEXT, Q4_ChC TEXT, Q4_ChD TEXT, Q4_Answer TEXT, Q4_Memo TEXT);
CREATE TABLE dbo_Q5 (Q5_ID INTEGER PRIMARY KEY, passage_ID INTEGER, Q5_Context TEXT, Q5_Answer TEXT, Q5_Memo TEXT);
CREATE TABLE dbo_Q6 (Q6_ID INTEGER PRIMARY KEY, passage_ID INTEGER, Q6_ChA TEXT, Q6_ChB TEXT, Q6_ChC TEXT, Q6_ChD TEXT, Q6_Answer TEXT, Q6_Memo TEXT);
CREATE TABLE dbo_Q2_Passage (Passage_ID INTEGER PRIMARY KEY, PassageTitle TEXT, Passage_Content TEXT, Passage_Translation TEXT);
CREATE TABLE dbo_Q3_Passage (Passage_ID INTEGER PRIMARY KEY, PassageTitle TEXT, Passage_Content TEXT, Passage_Translation TEXT);
CREATE TABLE dbo_Q4_Passage (Passage_ID INTEGER PRIMARY KEY, PassageTitle TEXT, Passage_Content TEXT, Passage_Translation TEXT);
CREATE TABLE dbo_Q5_Passage (Passage_ID INTEGER PRIMARY KEY, PassageTitle TEXT, Passage_Content TEXT, Passage_Translation TEXT);
CREATE TABLE dbo_Q6_Passage (Passage_ID INTEGER PRIMARY KEY, PassageTitle TEXT, Passage_Content TEXT, Passage_Translation TEXT);
CREATE TABLE dbo_Q3_Passage_Choice (Passage_ID INTEGER, ChioceNumber TEXT, ChoiceContent TEXT, ChoiceType TEXT);
CREATE TABLE dbo_Q5_Passage_Choice (Passage_ID INTEGER, ChioceNumber TEXT, ChoiceContent TEXT);
CREATE TABLE dbo_paper (paperID INTEGER PRIMARY KEY, QH TEXT);
CREATE TABLE dbo_PaperDetail (PaperID INTEGER, QType TEXT, QID INTEGER);
CREATE TABLE dbo_QGroup (GroupID INTEGER PRIMARY KEY, GroupName TEXT, QType TEXT, QCount INTEGER);
CREATE TABLE dbo_qgroupItem (groupID INTEGER, QID INTEGER);
CREATE TABLE QType (QTypeID INTEGER PRIMARY KEY, qtypeName TEXT, qtitle TEXT, QDescription TEXT);
CREATE TABLE audio (audioid INTEGER PRIMARY KEY, km TEXT);
CREATE TABLE dbo_PlanDetail (planID INTEGER, planDetailID INTEGER, className TEXT, classType TEXT, classNo INTEGER);

CREATE TABLE ExamLog (TestID INTEGER PRIMARY KEY AUTOINCREMENT, PaperID INTEGER, examMode TEXT, StartedDate DATETIME, EndedDate DATETIME, Choice TEXT, Score REAL);
CREATE TABLE ExamLog2 (PaperID INTEGER, StartedDate DATETIME, EndedDate DATETIME, Choice TEXT, Score REAL);
CREATE TABLE GroupTestLog (TestID INTEGER PRIMARY KEY AUTOINCREMENT, GroupID INTEGER, examMode TEXT, StartedDate DATETIME, EndedDate DATETIME, Choice TEXT, Score REAL);
CREATE TABLE AudioLog (TestID INTEGER PRIMARY KEY AUTOINCREMENT, AudioID INTEGER, StartedDate DATETIME, EndedDate DATETIME);
CREATE TABLE QMemo (QType TEXT, QID INTEGER, Memo TEXT, AddedDate DATETIME);
CREATE TABLE QRemark (QType TEXT, QID INTEGER, AddedDate DATETIME);
