-- Tables of the shared database.

CREATE TABLE Accounts (
    accountId INTEGER PRIMARY KEY,
    accountName TEXT
);
