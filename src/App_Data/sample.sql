-- Sample data of the library module: two colleges, three libraries, racks with shelves and
-- positions, categories, departments and books.
INSERT INTO college VALUES ('13', 'Anna Arts College'), ('14', 'Bharathi Engineering College');
INSERT INTO library VALUES ('L1', 'Central Library', '13'), ('L2', 'Science Library', '13'), ('L3', 'Engineering Library', '14');
-- user 1 signs in alone; groups 5 and 6 sign in as groups
INSERT INTO lib_privileges VALUES ('L1', '1', NULL), ('L2', '1', NULL), ('L1', NULL, '5'), ('L3', NULL, '5'), ('L2', NULL, '6');
INSERT INTO department VALUES ('CSE', 'Computer Science', '13'), ('PHY', 'Physics', '13'), ('ENG', 'English', '13'), ('MEC', 'Mechanical', '14');
INSERT INTO rack_master VALUES ('L1', 'R1'), ('L1', 'R2'), ('L2', 'R3'), ('L3', 'R4');
INSERT INTO rackrow_master VALUES ('L1', 'R1', 'S1', 4, 4), ('L1', 'R1', 'S2', 3, 10), ('L1', 'R2', 'S1', 0, 6), ('L2', 'R3', 'S1', 1, 5), ('L3', 'R4', 'S1', 0, 5);
INSERT INTO shelf_position VALUES ('L1', 'R1', 'S1', 'P1', 'Left', 2, 2), ('L1', 'R1', 'S1', 'P2', 'Right', 2, 2), ('L1', 'R1', 'S2', 'P1', 'Left', 5, 2), ('L1', 'R1', 'S2', 'P2', 'Right', 5, 1), ('L1', 'R2', 'S1', 'P1', 'Left', 3, 0), ('L1', 'R2', 'S1', 'P2', 'Right', 3, 0), ('L2', 'R3', 'S1', 'P1', 'Left', 3, 1), ('L2', 'R3', 'S1', 'P2', 'Right', 2, 0), ('L3', 'R4', 'S1', 'P1', 'Left', 3, 0), ('L3', 'R4', 'S1', 'P2', 'Right', 2, 0);
INSERT INTO rack_allocation VALUES ('1001', 'L1', 'R1', 'S1', 'P1', 'Left'), ('1002', 'L1', 'R1', 'S1', 'P2', 'Right'), ('1003', 'L1', 'R1', 'S1', 'P1', 'Left'), ('1004', 'L1', 'R1', 'S1', 'P2', 'Right'), ('1005', 'L1', 'R1', 'S2', 'P1', 'Left'), ('1006', 'L1', 'R1', 'S2', 'P2', 'Right'), ('1007', 'L1', 'R1', 'S2', 'P1', 'Left'), ('1023', 'L2', 'R3', 'S1', 'P1', 'Left');
INSERT INTO libcat VALUES ('L1', 'R1', 'S1', 'Text'), ('L1', 'R1', 'S1', 'Reference'), ('L1', 'R1', 'S2', 'General'), ('L1', 'R2', 'S1', 'Journal'), ('L2', 'R3', 'S1', 'Text');
INSERT INTO book VALUES
('1001', 'L1', 'Operating Systems', 'Iyer', 'C007.1', '2', 'PHY', 'Available', 'Book', 0, 'Text', 'Science', 'B100', '2025-02-02', '2025-02-03'),
('1002', 'L1', 'Modern Physics', 'Kumar', 'C014.2', '3', 'ENG', 'Available', 'Book', 0, 'Reference', 'Language', 'B100', '2025-03-03', '2025-03-04'),
('1003', 'L1', 'English Grammar', 'Raman', 'C021.3', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B100', '2025-04-04', '2025-04-05'),
('1004', 'L1', 'Algorithms', 'Das', 'C028.4', '2', 'PHY', 'Available', 'Book', 0, 'Text', 'Science', 'B101', '2025-05-05', '2025-05-06'),
('1005', 'L1', 'Computer Networks', 'Nair', 'C035.5', '3', 'ENG', 'Available', 'Journal', 0, 'Reference', 'Language', 'B101', '2025-06-06', '2025-06-07'),
('1006', 'L1', 'Quantum Mechanics', 'Rao', 'C042.6', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B101', '2025-07-07', '2025-07-08'),
('1007', 'L1', 'Optics', 'Menon', 'C049.7', '2', 'PHY', 'Available', 'Book', 1, 'Text', 'Science', 'B101', '2025-08-08', '2025-08-09'),
('1008', 'L1', 'Poetry Anthology', 'Sharma', 'C056.8', '3', 'ENG', 'Available', 'Book', 0, 'Reference', 'Language', 'B102', '2025-09-09', '2025-09-10'),
('1009', 'L1', 'Database Systems', 'Iyer', 'C063.9', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B102', '2025-10-10', '2025-10-11'),
('1010', 'L1', 'Compiler Design', 'Kumar', 'C070.10', '2', 'PHY', 'Available', 'Journal', 0, 'Text', 'Science', 'B102', '2025-11-11', '2025-11-12'),
('1011', 'L1', 'Thermodynamics', 'Raman', 'C077.11', '3', 'ENG', 'Available', 'Book', 0, 'Reference', 'Language', 'B102', '2025-12-12', '2025-12-13'),
('1012', 'L1', 'Short Stories', 'Das', 'C084.12', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B103', '2025-01-13', '2025-01-14'),
('1013', 'L1', 'Digital Logic', 'Nair', 'C091.13', '2', 'PHY', 'Available', 'Book', 0, 'Text', 'Science', 'B103', '2025-02-14', '2025-02-15'),
('1014', 'L1', 'Linear Algebra', 'Rao', 'C098.14', '3', 'ENG', 'Available', 'Book', 1, 'Reference', 'Language', 'B103', '2025-03-15', '2025-03-16'),
('1015', 'L1', 'Electromagnetism', 'Menon', 'C105.15', '1', 'CSE', 'Available', 'Journal', 0, 'General', 'Computing', 'B103', '2025-04-16', '2025-04-17'),
('1016', 'L1', 'Prose Reader', 'Sharma', 'C112.16', '2', 'PHY', 'Available', 'Book', 0, 'Text', 'Science', 'B104', '2025-05-17', '2025-05-18'),
('1017', 'L1', 'Software Engineering', 'Iyer', 'C119.17', '3', 'ENG', 'Available', 'Book', 0, 'Reference', 'Language', 'B104', '2025-06-18', '2025-06-19'),
('1018', 'L1', 'Statics', 'Kumar', 'C126.18', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B104', '2025-07-19', '2025-07-20'),
('1019', 'L1', 'Machine Design', 'Raman', 'C133.19', '2', 'PHY', 'Available', 'Book', 0, 'Text', 'Science', 'B104', '2025-08-20', '2025-08-21'),
('1020', 'L1', 'Data Structures', 'Das', 'C140.20', '3', 'ENG', 'Available', 'Journal', 0, 'Reference', 'Language', 'B105', '2025-09-21', '2025-09-22'),
('1021', 'L1', 'Operating Systems', 'Nair', 'C147.21', '1', 'CSE', 'Available', 'Book', 1, 'General', 'Computing', 'B105', '2025-10-22', '2025-10-23'),
('1022', 'L1', 'Modern Physics', 'Rao', 'C154.22', '2', 'PHY', 'Available', 'Book', 0, 'Text', 'Science', 'B105', '2025-11-23', '2025-11-24'),
('1023', 'L2', 'English Grammar', 'Menon', 'C161.23', '3', 'ENG', 'Available', 'Book', 0, 'Reference', 'Language', 'B105', '2025-12-24', '2025-12-25'),
('1024', 'L2', 'Algorithms', 'Sharma', 'C168.24', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B106', '2025-01-25', '2025-01-26'),
('1025', 'L2', 'Computer Networks', 'Iyer', 'C175.25', '2', 'PHY', 'Available', 'Journal', 0, 'Text', 'Science', 'B106', '2025-02-26', '2025-02-27'),
('1026', 'L2', 'Quantum Mechanics', 'Kumar', 'C182.26', '3', 'ENG', 'Available', 'Book', 0, 'Reference', 'Language', 'B106', '2025-03-27', '2025-03-28'),
('1027', 'L2', 'Optics', 'Raman', 'C189.27', '1', 'CSE', 'Available', 'Book', 0, 'General', 'Computing', 'B106', '2025-04-28', '2025-04-02'),
('1028', 'L3', 'Poetry Anthology', 'Das', 'C196.28', '2', 'MEC', 'Available', 'Book', 1, 'Text', 'Science', 'B107', '2025-05-01', '2025-05-03'),
('1029', 'L3', 'Database Systems', 'Nair', 'C203.29', '3', 'MEC', 'Available', 'Book', 0, 'Reference', 'Language', 'B107', '2025-06-02', '2025-06-04'),
('1030', 'L3', 'Compiler Design', 'Rao', 'C210.30', '1', 'MEC', 'Available', 'Journal', 0, 'General', 'Computing', 'B107', '2025-07-03', '2025-07-05');
UPDATE book SET status = 'Issued' WHERE acc_no = '1020';
INSERT INTO dept_issue VALUES ('1020', 'L1', 'CSE', 'Lab 1', '2026-01-10', NULL);
INSERT INTO location VALUES ('Lab 1'), ('Staff Room');
