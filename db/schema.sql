-- ThreeExam database: run with `sqlite3 <file> < db/schema.sql`.
CREATE TABLE JFT_Exam (
    Number TEXT PRIMARY KEY,        -- exam number, upper case (ChoiceFrm compares with UPPER)
    Name TEXT NOT NULL,
    Time INTEGER NOT NULL,          -- minutes
    Sign TEXT NOT NULL              -- skin folder under Skins/, optionally "sign|terminal"
);
CREATE TABLE JFT_ProblemType (
    Id INTEGER PRIMARY KEY,
    Name TEXT NOT NULL
);
INSERT INTO JFT_ProblemType (Id, Name) VALUES (1, '判断题'), (391, '选择题'), (392, '多选题');
CREATE TABLE JFT_Match (
    ExamNumber TEXT NOT NULL,       -- the exam that pulls questions in
    ProblemTypeId INTEGER NOT NULL,
    MatchExamNumber TEXT NOT NULL   -- the exam they come from
);
CREATE TABLE JFT_Problem (
    Id INTEGER PRIMARY KEY,
    ExamNumber TEXT NOT NULL,
    ProblemTypeId INTEGER NOT NULL,
    Content TEXT NOT NULL,
    Answers TEXT NOT NULL,          -- √ or ×; 2 (选择题) or 20 (多选题) comma-separated values
    Score REAL NOT NULL,
    Analysis TEXT
);
CREATE TABLE JFT_Record (
    ResId INTEGER NOT NULL,
    ExamId TEXT NOT NULL,
    AddTime TEXT,
    Totals INTEGER NOT NULL,
    IfRight INTEGER NOT NULL,
    Wrongs INTEGER NOT NULL,
    PRIMARY KEY (ResId, ExamId)
);
CREATE TABLE JFT_Memory (
    ResId INTEGER PRIMARY KEY,
    AddTime TEXT,
    MemoryStep INTEGER NOT NULL
);
CREATE TABLE JFT_Note (
    ResId INTEGER PRIMARY KEY,
    Note TEXT
);
