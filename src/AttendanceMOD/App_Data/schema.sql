-- What the Late Entry, Consolidated Cumulative and Subject Wise Splitup pages read and write.
-- Dates are stored as yyyy-MM-dd, times as HH:mm:ss.
CREATE TABLE colleges (
    college_code INTEGER PRIMARY KEY,
    collname TEXT NOT NULL,
    address TEXT NOT NULL DEFAULT '',
    no_of_hours INTEGER NOT NULL
);
CREATE TABLE degrees (
    degree_code INTEGER PRIMARY KEY,
    college_code INTEGER NOT NULL REFERENCES colleges(college_code),
    course TEXT NOT NULL,
    branch TEXT NOT NULL,
    duration INTEGER NOT NULL
);
CREATE TABLE students (
    roll_no TEXT PRIMARY KEY,
    reg_no TEXT NOT NULL DEFAULT '',
    smartcard_no TEXT NOT NULL DEFAULT '',
    stud_name TEXT NOT NULL,
    stud_type TEXT NOT NULL DEFAULT '',
    batch_year INTEGER NOT NULL,
    degree_code INTEGER NOT NULL REFERENCES degrees(degree_code),
    current_semester INTEGER NOT NULL,
    sections TEXT NOT NULL DEFAULT '',
    photo_url TEXT NOT NULL DEFAULT ''
);
CREATE TABLE subjects (
    subject_no INTEGER PRIMARY KEY,
    subject_name TEXT NOT NULL,
    degree_code INTEGER NOT NULL REFERENCES degrees(degree_code),
    semester INTEGER NOT NULL
);
CREATE TABLE attendance (
    roll_no TEXT NOT NULL REFERENCES students(roll_no),
    att_date TEXT NOT NULL,
    hour INTEGER NOT NULL,
    subject_no INTEGER NOT NULL REFERENCES subjects(subject_no),
    mark TEXT NOT NULL CHECK (mark IN ('P', 'A')),
    PRIMARY KEY (roll_no, att_date, hour)
);
CREATE TABLE late_entries (
    roll_no TEXT NOT NULL REFERENCES students(roll_no),
    entry_date TEXT NOT NULL,
    entry_time TEXT NOT NULL,
    PRIMARY KEY (roll_no, entry_date)
);
