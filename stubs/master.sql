-- Master server stand-in: the maker's PostgreSQL master server can't be reached from here, so
-- this file gives the local PostgreSQL the three tables that "Update DB from Internet" copies
-- (devicemake, "FrameTable1", "RegisterTable"), the role and database that connectiondbpgs
-- names, and sample rows. Run as the postgres user with psql; it starts the database afresh.
SET client_min_messages TO WARNING;
DROP DATABASE IF EXISTS master;
DROP ROLE IF EXISTS logx;
CREATE ROLE logx LOGIN PASSWORD 'logx';
CREATE DATABASE master OWNER logx;
\c master
SET ROLE logx;

CREATE TABLE devicemake (id INT PRIMARY KEY, devicetype VARCHAR(50), devicemake VARCHAR(50),
    manucode INT, registeraddress INT, registercount INT, functioncode INT);
INSERT INTO devicemake VALUES
    (1, 'Energy Meter', 'EM 100', 11, 3000, 2, 3),
    (2, 'Energy Meter', 'EM 200', 12, 100, 4, 4),
    (3, 'Inverter', 'INV 10', 21, 40000, 10, 3);

CREATE TABLE "FrameTable1" ("Id" INT PRIMARY KEY, "Status" INT, "ManuCode" INT,
    "FunctionCode" INT, "RegisterAddress" INT, "RegisterCount" INT, "AddressType" INT);
INSERT INTO "FrameTable1" VALUES
    (1, 1, 11, 3, 3000, 20, 1), (2, 1, 11, 3, 3020, 20, 1), (3, 1, 11, 3, 3040, 20, 1),
    (4, 1, 11, 3, 3060, 10, 1), (5, 0, 11, 3, 3070, 10, 1),
    (6, 1, 12, 4, 100, 30, 0), (7, 1, 12, 4, 130, 30, 0), (8, 1, 12, 4, 160, 16, 0),
    (9, 0, 12, 4, 176, 16, 0), (10, 0, 12, 4, 192, 8, 0),
    (11, 1, 21, 3, 40000, 40, 1), (12, 1, 21, 3, 40040, 40, 1), (13, 1, 21, 3, 40080, 25, 1),
    (14, 1, 21, 4, 30000, 12, 1), (15, 0, 21, 4, 30012, 12, 1);

CREATE TABLE "RegisterTable" ("Id" INT PRIMARY KEY, "ParameterName" VARCHAR(50),
    "ModbusAddress" INT, "ParameterLength" INT, "ManuCode" INT);
INSERT INTO "RegisterTable" VALUES
    (1, 'Voltage', 3000, 2, 11), (2, 'Current', 3002, 2, 11), (3, 'Active Power', 3004, 2, 11),
    (4, 'Voltage', 100, 2, 12), (5, 'Current', 102, 2, 12), (6, 'Frequency', 104, 1, 12),
    (7, 'DC Voltage', 40000, 2, 21), (8, 'AC Power', 40002, 2, 21), (9, 'Energy Today', 40004, 4, 21),
    (10, 'Temperature', 40008, 1, 21);
