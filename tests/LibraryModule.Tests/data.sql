-- The tests' own data: user 7 may use L1 and L3 (of another college), group 3 may use L2.
INSERT INTO college VALUES ('13', 'Test College'), ('14', 'Other College');
INSERT INTO library VALUES ('L1', 'Main Library', '13'), ('L2', 'Branch Library', '13'), ('L3', 'Far Library', '14');
INSERT INTO lib_privileges VALUES ('L1', '7', NULL), ('L3', '7', NULL), ('L2', NULL, '3');
INSERT INTO department VALUES ('CSE', 'Computing', '13'), ('PHY', 'Physics', '13'), ('MEC', 'Mechanics', '14');
INSERT INTO rack_master VALUES ('L1', 'R1'), ('L1', 'R2'), ('L2', 'R9');
-- R1 S1 full, R1 S2 partly filled, R2 S1 empty
INSERT INTO rackrow_master VALUES ('L1', 'R1', 'S1', 2, 2), ('L1', 'R1', 'S2', 1, 3), ('L1', 'R2', 'S1', 0, 2), ('L2', 'R9', 'S1', 0, 5);
INSERT INTO shelf_position VALUES ('L1', 'R1', 'S1', 'P1', 'Left', 2, 2), ('L1', 'R1', 'S2', 'P1', 'Left', 3, 1), ('L1', 'R2', 'S1', 'P1', 'Top', 2, 0);
INSERT INTO rack_allocation VALUES ('501', 'L1', 'R1', 'S1', 'P1', 'Left'), ('502', 'L1', 'R1', 'S1', 'P1', 'Left'), ('503', 'L1', 'R1', 'S2', 'P1', 'Left');
INSERT INTO libcat VALUES ('L1', 'R1', 'S1', 'Text'), ('L1', 'R1', 'S1', 'Reference');
INSERT INTO book (acc_no, lib_code, title, author, call_no, dept_code, status, book_type, is_reference, category, subject, access_date) VALUES
('501', 'L1', 'Algebra', 'Rao', 'C501', 'CSE', 'Available', 'Book', 0, 'General', 'Maths', '2026-01-05'),
('502', 'L1', 'Botany', 'Iyer', 'C502', 'CSE', 'Available', 'Book', 0, 'General', 'Science', '2026-01-06'),
('503', 'L1', 'Chemistry', 'Das', 'C503', 'CSE', 'Available', 'Book', 0, 'General', 'Science', '2026-02-01'),
('504', 'L1', 'Databases', 'Rao', '', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', '2026-02-02'),
('505', 'L1', 'Electronics', 'Nair', 'C505', 'PHY', 'Available', 'Book', 0, 'General', 'Science', '2026-03-01'),
('506', 'L1', 'Fluids', 'Menon', 'C506', 'PHY', 'Available', 'Book', 1, 'General', 'Science', '2026-03-02'),
('507', 'L1', 'Geometry', 'Rao', 'C507', 'PHY', 'Available', 'Journal', 0, 'Text', 'Maths', '2026-03-03'),
('508', 'L1', 'History', 'Kumar', 'C508', 'PHY', 'Issued', 'Book', 0, 'General', 'Arts', '2026-03-04'),
('901', 'L2', 'Zoology', 'Raman', 'C901', 'CSE', 'Available', 'Book', 0, 'General', 'Science', '2026-01-01');
INSERT INTO dept_issue VALUES ('508', 'L1', 'PHY', 'Lab', '2026-04-01', NULL);
INSERT INTO location VALUES ('Lab');
-- Branch Library L2 (group 3) for the moves: R7 S1 full, R8 S1 full, R8 S2 and R9 S1 empty
INSERT INTO rack_master VALUES ('L2', 'R7'), ('L2', 'R8');
INSERT INTO rackrow_master VALUES ('L2', 'R7', 'S1', 1, 1), ('L2', 'R8', 'S1', 2, 2), ('L2', 'R8', 'S2', 0, 3);
INSERT INTO shelf_position VALUES ('L2', 'R8', 'S1', 'P1', 'Left', 2, 2), ('L2', 'R8', 'S2', 'P1', 'Top', 3, 0);
INSERT INTO rack_allocation VALUES ('902', 'L2', 'R8', 'S1', 'P1', 'Left'), ('903', 'L2', 'R8', 'S1', 'P1', 'Left'), ('908', 'L2', 'R7', 'S1', NULL, NULL);
INSERT INTO book (acc_no, lib_code, title, author, call_no, dept_code, status, book_type) VALUES
('902', 'L2', 'Anatomy', 'Raman', 'C902', 'CSE', 'Available', 'Book'), ('903', 'L2', 'Biology', 'Raman', 'C903', 'CSE', 'Available', 'Book'),
('904', 'L2', 'Cells', 'Das', 'C904', 'CSE', 'Available', 'Book'), ('905', 'L2', 'Dynamics', 'Das', 'C905', 'CSE', 'Available', 'Book'),
('906', 'L2', 'Ecology', 'Das', 'C906', 'CSE', 'Available', 'Book'), ('907', 'L2', 'Forests', 'Das', 'C907', 'CSE', 'Issued', 'Book'),
('908', 'L2', 'Genetics', 'Das', 'C908', 'CSE', 'Available', 'Book');
INSERT INTO dept_issue VALUES ('907', 'L2', 'CSE', 'Lab', '2026-04-01', NULL);
