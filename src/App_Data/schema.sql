-- Schema of the library module's SQLite database. The tables and columns that the pages' given
-- SQL names keep those names; the rest are named plainly.
CREATE TABLE college (college_code TEXT PRIMARY KEY, college_name TEXT NOT NULL);
CREATE TABLE library (lib_code TEXT PRIMARY KEY, lib_name TEXT NOT NULL, college_code TEXT NOT NULL);
CREATE TABLE lib_privileges (lib_code TEXT NOT NULL, user_code TEXT, group_code TEXT);
CREATE TABLE department (dept_code TEXT PRIMARY KEY, dept_name TEXT NOT NULL, college_code TEXT NOT NULL);
CREATE TABLE rack_master (lib_code TEXT NOT NULL, rack_no TEXT NOT NULL);
-- a shelf (row) of a rack: no_of_copies is the number of copies on it, max_capacity its maximum
CREATE TABLE rackrow_master (lib_code TEXT NOT NULL, rack_no TEXT NOT NULL, row_no TEXT NOT NULL,
    no_of_copies INTEGER NOT NULL DEFAULT 0, max_capacity INTEGER NOT NULL DEFAULT 0);
CREATE TABLE shelf_position (lib_code TEXT NOT NULL, rack_no TEXT NOT NULL, row_no TEXT NOT NULL,
    position_no TEXT NOT NULL, place TEXT, max_capacity INTEGER NOT NULL DEFAULT 0, no_of_copies INTEGER NOT NULL DEFAULT 0);
CREATE TABLE rack_allocation (acc_no TEXT NOT NULL, lib_code TEXT NOT NULL, rack_no TEXT NOT NULL, row_no TEXT NOT NULL,
    position_no TEXT, place TEXT);
-- categories of inward material kept on a shelf (rno: rack, sno: shelf)
CREATE TABLE libcat (lib_code TEXT NOT NULL, rno TEXT, sno TEXT, cat TEXT NOT NULL);
CREATE TABLE book (acc_no TEXT NOT NULL, lib_code TEXT NOT NULL, title TEXT, author TEXT, call_no TEXT, edition TEXT,
    dept_code TEXT, status TEXT NOT NULL DEFAULT 'Available', book_type TEXT, is_reference INTEGER NOT NULL DEFAULT 0,
    category TEXT, subject TEXT, bill_no TEXT, purchase_date TEXT, access_date TEXT, PRIMARY KEY (acc_no, lib_code));
-- books issued to a department; return_date is empty while the book is out
CREATE TABLE dept_issue (acc_no TEXT NOT NULL, lib_code TEXT NOT NULL, dept_code TEXT NOT NULL, location TEXT,
    issue_date TEXT NOT NULL, return_date TEXT);
CREATE TABLE location (location_name TEXT PRIMARY KEY);
