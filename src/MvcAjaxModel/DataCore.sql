CREATE SCHEMA dbo;

CREATE TABLE dbo."Country" (
    "Id" int NOT NULL,
    "Code" char(2) PRIMARY KEY,
    "Name" varchar(50)
);

CREATE TABLE dbo."City" (
    "Id" int PRIMARY KEY,
    "Name" varchar(50),
    "CountryCode" char(2) REFERENCES dbo."Country" ("Code")
);

INSERT INTO dbo."Country" VALUES
    (1, 'DE', 'Germany'),
    (2, 'FR', 'France'),
    (3, 'IT', 'Italy');

INSERT INTO dbo."City" VALUES
    (1, 'Berlin', 'DE'),
    (2, 'Hamburg', 'DE'),
    (3, 'Munich', 'DE'),
    (4, 'Paris', 'FR'),
    (5, 'Lyon', 'FR'),
    (6, 'Rome', 'IT'),
    (7, 'Milan', 'IT');
