-- connectiondb: the master tables (filled by "Update DB from Internet") and the mirror of the
-- basic settings the logger reports on export. Loading this file again starts the database afresh.
DROP DATABASE IF EXISTS connectiondb;
CREATE DATABASE connectiondb;
CREATE USER IF NOT EXISTS 'logx'@'localhost' IDENTIFIED BY 'logx';
GRANT ALL ON connectiondb.* TO 'logx'@'localhost';
USE connectiondb;

CREATE TABLE mdevicemake (Id INT PRIMARY KEY, DeviceType VARCHAR(50), DeviceMake VARCHAR(50),
    ManuCode INT, RegisterAddress INT, RegisterCount INT, FunctionCode INT);
CREATE TABLE mframetable (Id INT PRIMARY KEY, Status INT, ManuCode INT, FunctionCode INT,
    RegisterAddress INT, RegisterCount INT, AddressType INT);
CREATE TABLE mregistertable (Id INT PRIMARY KEY, ParameterName VARCHAR(50), ModbusAddress INT,
    ParameterLength INT, ManuCode INT);

CREATE TABLE lbasicsetting (Id INT PRIMARY KEY, NOCD VARCHAR(10), APN VARCHAR(50), IP1 VARCHAR(10),
    IP2 VARCHAR(10), IP3 VARCHAR(10), IP4 VARCHAR(10), PORT VARCHAR(10), SUT VARCHAR(10),
    SDBT VARCHAR(10), NOF VARCHAR(10));
INSERT INTO lbasicsetting VALUES (1, '0', '', '0', '0', '0', '0', '0', '0', '0', '0');
