-- Stand-in for the institute's web service: the tables behind it, in SQLite.
CREATE TABLE users (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    institute TEXT NOT NULL,
    username TEXT NOT NULL,
    password TEXT NOT NULL
);
CREATE TABLE teachers (
    TeacherID TEXT PRIMARY KEY,
    FirstName TEXT NOT NULL,
    LastName TEXT NOT NULL,
    Subject TEXT,
    Email TEXT,
    ContactNumber TEXT
);
CREATE TABLE students (
    studentID TEXT PRIMARY KEY,
    FirstName TEXT NOT NULL,
    LastName TEXT NOT NULL,
    DOB TEXT NOT NULL,
    ContactNum TEXT,
    Email TEXT,
    PhotoPath TEXT
);
CREATE TABLE classes (
    ClassID TEXT PRIMARY KEY,
    ClassName TEXT,
    Subject TEXT,
    TeacherID TEXT NOT NULL REFERENCES teachers(TeacherID),
    Batch TEXT,
    ClassPrice REAL NOT NULL
);
CREATE TABLE enrolments (
    student_id TEXT NOT NULL REFERENCES students(studentID),
    class_id TEXT NOT NULL REFERENCES classes(ClassID),
    created_at TEXT NOT NULL,
    PRIMARY KEY (student_id, class_id)
);
CREATE TABLE payments (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    StudentID TEXT NOT NULL,
    ClassID TEXT NOT NULL,
    Year INTEGER NOT NULL,
    Month TEXT NOT NULL,
    Payment REAL NOT NULL,
    paymentDate TEXT NOT NULL
);
CREATE TABLE attendance (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    StudentID TEXT NOT NULL,
    ClassID TEXT NOT NULL,
    TimeIn TEXT NOT NULL
);
-- The mail stand-in records each mail here instead of sending it.
CREATE TABLE mails (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    recipient TEXT NOT NULL,
    subject TEXT NOT NULL,
    body TEXT NOT NULL,
    sent_at TEXT NOT NULL
);
