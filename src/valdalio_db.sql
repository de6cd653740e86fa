-- Schema der zentralen Prüfdatenbank (valdalio_db.cs), wird in die vorhandene Datenbank geladen

-- Ein Prüfprotokoll je geprüftem Teil
CREATE TABLE IF NOT EXISTS pruefprotokoll (
    id INT AUTO_INCREMENT PRIMARY KEY,
    zeit DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    pruefgeraet VARCHAR(50) NOT NULL,
    auftrag VARCHAR(50) NOT NULL,
    seriennummer VARCHAR(50) NOT NULL,
    mac VARCHAR(50) NOT NULL,
    text VARCHAR(255) NOT NULL,
    pruefdauer INT NOT NULL,
    gut BOOLEAN NOT NULL,
    ordner VARCHAR(255) NOT NULL,
    provider SMALLINT NOT NULL,
    ft BOOLEAN NOT NULL
);

-- Testfälle eines Protokolls (gut ist leer, wenn kein Ergebnis übergeben wurde)
CREATE TABLE IF NOT EXISTS testfall (
    id INT AUTO_INCREMENT PRIMARY KEY,
    protokoll_id INT NOT NULL,
    nr INT NOT NULL,
    name VARCHAR(255) NOT NULL,
    gut BOOLEAN NULL
);

-- Einheiten der Prüfschritte
CREATE TABLE IF NOT EXISTS einheit (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(50) NOT NULL UNIQUE
);

-- Prüfschritte eines Protokolls mit Ist-, Min- und Max-Wert
CREATE TABLE IF NOT EXISTS pruefschritt (
    id INT AUTO_INCREMENT PRIMARY KEY,
    protokoll_id INT NOT NULL,
    nr INT NOT NULL,
    name VARCHAR(255) NOT NULL,
    einheit_id INT NOT NULL,
    ist VARCHAR(255) NOT NULL,
    min VARCHAR(255) NOT NULL,
    max VARCHAR(255) NOT NULL
);

-- Produkt je Seriennummer mit seinem letzten Protokoll
CREATE TABLE IF NOT EXISTS produkt (
    seriennummer VARCHAR(50) PRIMARY KEY,
    auftrag VARCHAR(50) NOT NULL,
    mac VARCHAR(50) NOT NULL,
    gut BOOLEAN NOT NULL,
    protokoll_id INT NOT NULL
);
