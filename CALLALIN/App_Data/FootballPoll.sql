-- The poll database (SQLite): every table of the FootballPollEntities model, with its seed data.
-- Make the database file with: sqlite3 App_Data/FootballPoll.db < App_Data/FootballPoll.sql

CREATE TABLE Roles (
    Role nvarchar NOT NULL PRIMARY KEY
);

CREATE TABLE Users (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    userName nvarchar NOT NULL,
    password nvarchar NOT NULL,
    role nvarchar NULL REFERENCES Roles (Role)
);

CREATE TABLE Teams (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    teamName nvarchar NOT NULL,
    teamConference nvarchar NOT NULL
);

CREATE TABLE VoteSources (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    sourceName nvarchar NOT NULL
);

CREATE TABLE Votes (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    teamID int NOT NULL REFERENCES Teams (id),
    Points int NOT NULL,
    UserID int NOT NULL REFERENCES Users (id),
    Date datetime NOT NULL,
    FirstPlaceVotes int NOT NULL,
    VoteSourceID int NULL REFERENCES VoteSources (id)
);

CREATE TABLE VotingPeriods (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    vPeriodStart datetime NOT NULL,
    vPeriodEnd datetime NOT NULL,
    vDaysOpen nvarchar NOT NULL
);

CREATE TABLE sysdiagrams (
    name nvarchar NOT NULL,
    principal_id int NOT NULL,
    diagram_id INTEGER PRIMARY KEY AUTOINCREMENT,
    version int NULL,
    definition blob NULL
);

INSERT INTO Roles (Role) VALUES ('admin'), ('voter');

INSERT INTO Users (userName, password, role) VALUES
    ('guest', '', 'voter'),
    ('admin', '', 'admin'),
    ('jdoe', '', 'voter'),
    ('msmith', '', 'voter');

INSERT INTO VoteSources (sourceName) VALUES ('CALLALIN'), ('GASF');

INSERT INTO VotingPeriods (vPeriodStart, vPeriodEnd, vDaysOpen) VALUES
    ('2026-08-01 00:00:00', '2027-01-31 00:00:00', 'Sunday,Monday,Tuesday,Wednesday,Thursday,Friday,Saturday');

INSERT INTO Teams (teamName, teamConference) VALUES
    ('Alabama', 'SEC'),
    ('Arizona State', 'Big 12'),
    ('Arkansas', 'SEC'),
    ('Auburn', 'SEC'),
    ('Baylor', 'Big 12'),
    ('Boise State', 'Mountain West'),
    ('BYU', 'Big 12'),
    ('Clemson', 'ACC'),
    ('Colorado', 'Big 12'),
    ('Duke', 'ACC'),
    ('Florida', 'SEC'),
    ('Florida State', 'ACC'),
    ('Georgia', 'SEC'),
    ('Georgia Tech', 'ACC'),
    ('Illinois', 'Big Ten'),
    ('Indiana', 'Big Ten'),
    ('Iowa', 'Big Ten'),
    ('Iowa State', 'Big 12'),
    ('Kansas State', 'Big 12'),
    ('Louisville', 'ACC'),
    ('LSU', 'SEC'),
    ('Miami', 'ACC'),
    ('Michigan', 'Big Ten'),
    ('Missouri', 'SEC'),
    ('Nebraska', 'Big Ten'),
    ('Notre Dame', 'Independent'),
    ('Ohio State', 'Big Ten'),
    ('Oklahoma', 'SEC'),
    ('Ole Miss', 'SEC'),
    ('Oregon', 'Big Ten'),
    ('Penn State', 'Big Ten'),
    ('SMU', 'ACC'),
    ('South Carolina', 'SEC'),
    ('Tennessee', 'SEC'),
    ('Texas', 'SEC'),
    ('Texas A&M', 'SEC'),
    ('Texas Tech', 'Big 12'),
    ('USC', 'Big Ten'),
    ('Utah', 'Big 12'),
    ('Washington', 'Big Ten');
