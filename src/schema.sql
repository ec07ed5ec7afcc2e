-- The SPL_Build database (MariaDB): the tables and procedures the program uses.
-- Load it into an empty database: mysql spl < src/schema.sql

CREATE TABLE IF NOT EXISTS SPL_TreeProjectFileFeatureRoutine (
    ItemNumber INT NOT NULL,
    ItemRefNumber INT NOT NULL,
    ItemType INT NOT NULL,
    ItemLevel INT NOT NULL,
    ItemID INT NOT NULL,
    ItemName VARCHAR(255) NOT NULL,
    ItemStatus INT NOT NULL,
    ProjectNumber INT NOT NULL
);

CREATE TABLE IF NOT EXISTS SPL_Routine (
    RoutineID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RoutineName VARCHAR(255) NOT NULL,
    ProjectID INT NOT NULL
);

DELIMITER //

CREATE OR REPLACE PROCEDURE sps_Get_TreeSPL()
BEGIN
    SELECT ItemNumber, ItemRefNumber, ItemType, ItemLevel, ItemID, ItemName, ItemStatus, ProjectNumber
    FROM SPL_TreeProjectFileFeatureRoutine
    ORDER BY ItemNumber;
END //

CREATE OR REPLACE PROCEDURE sps_Get_MaxNumber()
BEGIN
    SELECT IFNULL(MAX(ItemNumber), 0) FROM SPL_TreeProjectFileFeatureRoutine;
END //

CREATE OR REPLACE PROCEDURE sps_InserTree(IN ItemNumber INT, IN ItemRefNumber INT, IN ItemType INT,
    IN ItemLevel INT, IN ItemID INT, IN ItemName VARCHAR(255), IN ItemStatus INT, IN ProjectNumber INT)
BEGIN
    INSERT INTO SPL_TreeProjectFileFeatureRoutine
        (ItemNumber, ItemRefNumber, ItemType, ItemLevel, ItemID, ItemName, ItemStatus, ProjectNumber)
    VALUES (ItemNumber, ItemRefNumber, ItemType, ItemLevel, ItemID, ItemName, ItemStatus, ProjectNumber);
END //

DELIMITER ;
