-- The fleet reservation database on SQLite. Columns take the names of the properties they fill.

-- Users, their roles and the permissions and domains that the roles grant.
CREATE TABLE Department (
    DepartmentID INTEGER PRIMARY KEY,
    DepartmentName TEXT NOT NULL,
    DepartmentDescription TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Person (
    PersonID INTEGER PRIMARY KEY,
    FirstName TEXT,
    LastName TEXT,
    Title TEXT,
    Email TEXT,
    PrimaryPhone TEXT,
    AlternatePhone TEXT,
    Address TEXT,
    CountryID INTEGER,
    StateID INTEGER,
    TimeZoneID INTEGER,
    DepartmentID INTEGER,
    IsActiveDirectoryPerson INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE User (
    UserID INTEGER PRIMARY KEY,
    PersonID INTEGER NOT NULL,
    UserName TEXT NOT NULL,
    UserType INTEGER NOT NULL DEFAULT 0,
    AdfsUpn TEXT,
    UserDisableStatus INTEGER NOT NULL DEFAULT 0,
    UserDeletedStatus INTEGER NOT NULL DEFAULT 0,
    IsDriver INTEGER NOT NULL DEFAULT 0,
    IsLockedOut INTEGER NOT NULL DEFAULT 0,
    IsMotorPoolApiUser INTEGER NOT NULL DEFAULT 0,
    LastLoginDateTime TEXT,
    PreferredLocationID INTEGER,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Domain (
    DomainID INTEGER PRIMARY KEY,
    DomainCode TEXT NOT NULL,
    DomainName TEXT NOT NULL,
    ParentDomainID INTEGER NOT NULL DEFAULT 0,
    StartPermissionID INTEGER NOT NULL,
    EndPermissionID INTEGER NOT NULL,
    DomainOrder INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Permission (
    PermissionID INTEGER PRIMARY KEY,
    ParentPermissionID INTEGER,
    PermissionCode TEXT NOT NULL,
    PermissionName TEXT NOT NULL
);

CREATE TABLE Role (
    RoleID INTEGER PRIMARY KEY,
    Role TEXT NOT NULL
);

CREATE TABLE RolePermission (
    RoleID INTEGER NOT NULL,
    PermissionID INTEGER NOT NULL
);

CREATE TABLE UserRole (
    UserID INTEGER NOT NULL,
    RoleID INTEGER NOT NULL
);

-- Accounts that reservations are charged to.
CREATE TABLE Account (
    AccountID INTEGER PRIMARY KEY,
    DepartmentID INTEGER NOT NULL,
    AccountNumber TEXT NOT NULL,
    AccountName TEXT,
    AccountDescription TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);
