-- Schema of the program's database (PostgreSQL, standing in for SQL Server).

-- Program parameters: one value per plugin and name, for all users (uzivatel '') or for one user.
CREATE TABLE IF NOT EXISTS parametr (
    plugin   integer      NOT NULL,
    nazev    varchar(200) NOT NULL,
    uzivatel varchar(100) NOT NULL DEFAULT '',
    hodnota  text,
    PRIMARY KEY (plugin, nazev, uzivatel)
);
