-- lconnectiondb: the user's configuration (basic settings, devices, and the frame and register
-- tables built from them, which the logger's replies update) and the devices the logger reports.
-- Loading this file again starts the database afresh.
DROP DATABASE IF EXISTS lconnectiondb;
CREATE DATABASE lconnectiondb;
CREATE USER IF NOT EXISTS 'logx'@'localhost' IDENTIFIED BY 'logx';
GRANT ALL ON lconnectiondb.* TO 'logx'@'localhost';
USE lconnectiondb;

CREATE TABLE lbasicsetting (Id INT PRIMARY KEY, NOCD VARCHAR(10), APN VARCHAR(50), IP1 VARCHAR(10),
    IP2 VARCHAR(10), IP3 VARCHAR(10), IP4 VARCHAR(10), PORT VARCHAR(10), SUT VARCHAR(10),
    SDBT VARCHAR(10), NOF VARCHAR(10));
INSERT INTO lbasicsetting VALUES (0, '0', '', '0', '0', '0', '0', '0', '0', '0', '0');

CREATE TABLE lframetable (Id INT PRIMARY KEY, Status INT, DeviceIndex INT, ManuCode INT,
    DeviceAddress INT, FunctionCode INT, RegisterAddress INT, RegisterCount INT, AddressType INT);
INSERT INTO lframetable SELECT seq, 0, 0, 0, 0, 0, 0, 0, 0 FROM seq_0_to_24;

CREATE TABLE lregistertable (Id INT PRIMARY KEY, ParameterName VARCHAR(50), ModbusAddress INT,
    ParameterLength INT);
INSERT INTO lregistertable SELECT seq, '0', 0, 0 FROM seq_0_to_199;

CREATE TABLE ldevicestable (Id INT PRIMARY KEY, DeviceType VARCHAR(50), DeviceName VARCHAR(50),
    DeviceAddress INT, ManuCode INT);
INSERT INTO ldevicestable SELECT seq, '0', '0', 0, 0 FROM seq_0_to_4;

CREATE TABLE mdevicetable (ID INT PRIMARY KEY, DeviceType VARCHAR(50), DeviceName VARCHAR(50),
    DeviceAddress INT, ManuCode INT);
INSERT INTO mdevicetable SELECT seq, '', '', 0, 0 FROM seq_0_to_4;
