-- Stand-in for the institute's web service: the data it starts with.
INSERT INTO users (institute, username, password) VALUES ('Brirarex Institute', 'admin', 'admin123');

INSERT INTO teachers VALUES ('T001', 'Nimal', 'Perera', 'Physics', 'nimal.perera@teachers.example', '0771234567');
INSERT INTO teachers VALUES ('T002', 'Kamala', 'Silva', 'Mathematics', 'kamala.silva@teachers.example', '0772345678');
INSERT INTO teachers VALUES ('T003', 'Ruwan', 'Fernando', 'Chemistry', 'ruwan.fernando@teachers.example', '0773456789');

INSERT INTO students VALUES ('S001', 'Amal', 'Perera', '2008-03-05', '0711111111', 'amal.perera@students.example', 'photos/S001.png');
INSERT INTO students VALUES ('S002', 'Nadeesha', 'Silva', '2007-11-20', '0712222222', 'nadeesha.silva@students.example', '');
INSERT INTO students VALUES ('S003', 'Kasun', 'Jayasinghe', '2008-07-14', '0713333333', '', '');
INSERT INTO students VALUES ('S004', 'Amal', 'Fernando', '2008-03-05', '0714444444', 'amal.fernando@students.example', '');

INSERT INTO classes VALUES ('PHY2026', 'Physics 2026 A/L', 'Physics', 'T001', '2026 A/L', 2500);
INSERT INTO classes VALUES ('MATH2026', 'Combined Maths 2026 A/L', 'Mathematics', 'T002', '2026 A/L', 3000);
INSERT INTO classes VALUES ('CHEM2027', 'Chemistry 2027 A/L', 'Chemistry', 'T003', '2027 A/L', 2800);

INSERT INTO enrolments VALUES ('S001', 'PHY2026', '2026-01-10 09:00:00');
INSERT INTO enrolments VALUES ('S001', 'MATH2026', '2026-01-12 09:00:00');
INSERT INTO enrolments VALUES ('S002', 'PHY2026', '2026-02-01 10:00:00');
INSERT INTO enrolments VALUES ('S003', 'MATH2026', '2026-02-03 10:00:00');
INSERT INTO enrolments VALUES ('S004', 'PHY2026', '2026-03-01 11:00:00');

INSERT INTO payments (StudentID, ClassID, Year, Month, Payment, paymentDate) VALUES
    ('S001', 'PHY2026', 2026, 'September', 2500, '2026-09-02 10:00:00'),
    ('S001', 'PHY2026', 2026, 'October', 2500, '2026-10-03 10:00:00'),
    ('S002', 'PHY2026', 2026, 'October', 2500, '2026-10-05 11:00:00'),
    ('S001', 'PHY2026', 2026, 'November', 2500, '2026-11-02 10:00:00'),
    ('S002', 'PHY2026', 2026, 'November', 2500, '2026-11-04 11:00:00'),
    ('S001', 'MATH2026', 2026, 'October', 3000, '2026-10-06 09:30:00'),
    ('S001', 'MATH2026', 2026, 'November', 3000, '2026-11-06 09:30:00'),
    ('S003', 'MATH2026', 2026, 'November', 3000, '2026-11-07 09:30:00');

INSERT INTO attendance (StudentID, ClassID, TimeIn) VALUES
    ('S001', 'PHY2026', '2026-11-08 08:55:00'),
    ('S001', 'MATH2026', '2026-11-09 13:58:00');
