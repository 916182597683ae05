CREATE TABLE tblNXB (
    Manxb TEXT PRIMARY KEY,
    Tennxb TEXT,
    Diachi TEXT
);

CREATE TABLE tblSach (
    mSach TEXT PRIMARY KEY,
    Tensach TEXT,
    Manxb TEXT REFERENCES tblNXB (Manxb),
    Soluong INTEGER,
    Dongia INTEGER
);
