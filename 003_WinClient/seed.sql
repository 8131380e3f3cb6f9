-- Seed data that nothing in the program creates: the first main user (IsMain = 1; log in as
-- admin / admin), the settings row the trip form and lookups read, and the rows of the accounting
-- tables the trip and invoice jobs pick from (accounts, a customer, an entry type, an invoice
-- type), and a driver in department 1 with the pay-sheet row (Kind 1, Ord 1) that the driver
-- pay sheet reads and only the payroll fills. The tables are the ones the mapping makes; the program's schema update adds the rest.
CREATE TABLE IF NOT EXISTS `tblUsers` (
  `UID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `ExpDate` datetime DEFAULT NULL,
  `IsMain` int(11) DEFAULT NULL,
  `Password` varchar(255) DEFAULT NULL,
  `Code` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`UID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO `tblUsers` (`ENa`, `ANa`, `ExpDate`, `IsMain`, `Password`, `Code`)
SELECT 'admin', 'admin', DATE_ADD(NOW(), INTERVAL 1 YEAR), 1, 'admin', '1'
WHERE NOT EXISTS (SELECT 1 FROM `tblUsers` WHERE `IsMain` = 1);
CREATE TABLE IF NOT EXISTS `SettingVO` (
  `Id` int(11) NOT NULL AUTO_INCREMENT,
  `Fraction` int(11) DEFAULT NULL,
  `AccountCode` varchar(255) DEFAULT NULL,
  `MatCategoryCode` varchar(255) DEFAULT NULL,
  `CostParentCode` varchar(255) DEFAULT NULL,
  `EmployeeSectionCode` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `tblAccounts` (
  `AID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `PPAID` int(11) DEFAULT NULL,
  `ActDate` varchar(255) DEFAULT NULL,
  `Min` double DEFAULT NULL,
  `Max` double DEFAULT NULL,
  `BranchID` int(11) DEFAULT NULL,
  `BudgetDis` double DEFAULT NULL,
  `BudgetAdd` double DEFAULT NULL,
  `Budget` double DEFAULT NULL,
  `CashFlow` int(11) DEFAULT NULL,
  `Tag` varchar(255) DEFAULT NULL,
  `Note` varchar(255) DEFAULT NULL,
  `Lic` int(11) DEFAULT NULL,
  `IsFxd` int(11) DEFAULT NULL,
  `BCredit` decimal(19,5) DEFAULT NULL,
  `BDebt` decimal(19,5) DEFAULT NULL,
  `MCredit` double DEFAULT NULL,
  `MDebt` double DEFAULT NULL,
  `LCredit` double DEFAULT NULL,
  `LDebt` double DEFAULT NULL,
  `Credit` decimal(19,5) DEFAULT NULL,
  `Debt` decimal(19,5) DEFAULT NULL,
  `FAID2` int(11) DEFAULT NULL,
  `FAID1` int(11) DEFAULT NULL,
  `CID` int(11) DEFAULT NULL,
  `BCnt` int(11) DEFAULT NULL,
  `AStyle` int(11) DEFAULT NULL,
  `AType` int(11) DEFAULT NULL,
  `Alvl` int(11) DEFAULT NULL,
  `CAID` int(11) DEFAULT NULL,
  `PAID` int(11) DEFAULT NULL,
  `Code` varchar(255) DEFAULT NULL,
  `ANo` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`AID`),
  KEY `PPAID` (`PPAID`),
  CONSTRAINT `FK_AccountVO_PPAID_AccountVO` FOREIGN KEY (`PPAID`) REFERENCES `tblAccounts` (`AID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `tblCustSupp` (
  `MID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `AID` int(11) DEFAULT NULL,
  `MaxBalance` decimal(19,5) DEFAULT NULL,
  `MType` int(11) DEFAULT NULL,
  `Tawn` varchar(255) DEFAULT NULL,
  `Site` varchar(255) DEFAULT NULL,
  `Fax` varchar(255) DEFAULT NULL,
  `Address` varchar(255) DEFAULT NULL,
  `EMail` varchar(255) DEFAULT NULL,
  `Phone` varchar(255) DEFAULT NULL,
  `Code` varchar(255) DEFAULT NULL,
  `MNo` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`MID`),
  KEY `AID` (`AID`),
  CONSTRAINT `FK_tblCustoomerVO_Account_AccountVO` FOREIGN KEY (`AID`) REFERENCES `tblAccounts` (`AID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `tblPropEntry` (
  `ZPRID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `TP` int(11) DEFAULT NULL,
  `Book` varchar(255) DEFAULT NULL,
  `PRnum` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`ZPRID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `tblPropInvoice` (
  `PRID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `Book` varchar(255) DEFAULT NULL,
  `AIDdis` int(11) DEFAULT NULL,
  `AIDsale` int(11) DEFAULT NULL,
  `ZPRID` int(11) DEFAULT NULL,
  `TP` int(11) DEFAULT NULL,
  PRIMARY KEY (`PRID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO `tblAccounts` (`ENa`, `ANa`, `Min`, `Max`, `BranchID`, `BudgetDis`, `BudgetAdd`, `Budget`, `CashFlow`, `Lic`, `IsFxd`, `BCredit`, `BDebt`, `MCredit`, `MDebt`, `LCredit`, `LDebt`, `Credit`, `Debt`, `FAID2`, `FAID1`, `CID`, `BCnt`, `AStyle`, `AType`, `Alvl`, `CAID`, `PAID`, `Code`, `ANo`)
SELECT 'Customers', 'Customers', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, '1101', '1101'
WHERE NOT EXISTS (SELECT 1 FROM `tblAccounts` WHERE `ANo` = '1101');
INSERT INTO `tblAccounts` (`ENa`, `ANa`, `Min`, `Max`, `BranchID`, `BudgetDis`, `BudgetAdd`, `Budget`, `CashFlow`, `Lic`, `IsFxd`, `BCredit`, `BDebt`, `MCredit`, `MDebt`, `LCredit`, `LDebt`, `Credit`, `Debt`, `FAID2`, `FAID1`, `CID`, `BCnt`, `AStyle`, `AType`, `Alvl`, `CAID`, `PAID`, `Code`, `ANo`)
SELECT 'Transport revenue', 'Transport revenue', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, '4101', '4101'
WHERE NOT EXISTS (SELECT 1 FROM `tblAccounts` WHERE `ANo` = '4101');
INSERT INTO `tblCustSupp` (`ENa`, `ANa`, `AID`, `MaxBalance`, `MType`, `Code`, `MNo`)
SELECT 'First customer', 'First customer', (SELECT `AID` FROM `tblAccounts` WHERE `ANo` = '1101'), 0, 1, '1', '1'
WHERE NOT EXISTS (SELECT 1 FROM `tblCustSupp`);
INSERT INTO `tblPropEntry` (`ENa`, `ANa`, `TP`, `Book`, `PRnum`)
SELECT 'Trip voucher', 'Trip voucher', 1, '1', '1'
WHERE NOT EXISTS (SELECT 1 FROM `tblPropEntry`);
INSERT INTO `tblPropInvoice` (`ENa`, `ANa`, `Book`, `AIDdis`, `AIDsale`, `ZPRID`, `TP`)
SELECT 'Trip invoice', 'Trip invoice', '1', 0, (SELECT `AID` FROM `tblAccounts` WHERE `ANo` = '4101'), (SELECT MIN(`ZPRID`) FROM `tblPropEntry`), 22
WHERE NOT EXISTS (SELECT 1 FROM `tblPropInvoice`);
INSERT INTO `SettingVO` (`Fraction`, `AccountCode`, `MatCategoryCode`, `CostParentCode`, `EmployeeSectionCode`)
SELECT 2, '1101', '1', '1', '1'
WHERE NOT EXISTS (SELECT 1 FROM `SettingVO`);
CREATE TABLE IF NOT EXISTS `tblEmpParts` (
  `PrID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `Tag` varchar(255) DEFAULT NULL,
  `Note` varchar(255) DEFAULT NULL,
  `Lic` int(11) DEFAULT NULL,
  `lvl` int(11) DEFAULT NULL,
  `IsPart` int(11) DEFAULT NULL,
  `PrCnt` int(11) DEFAULT NULL,
  `Man2` varchar(255) DEFAULT NULL,
  `Man` varchar(255) DEFAULT NULL,
  `Cnt` int(11) DEFAULT NULL,
  `Num` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`PrID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `tblEmployee` (
  `EmpID` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `ENa` varchar(150) DEFAULT NULL,
  `ANa` varchar(150) DEFAULT NULL,
  `AID` int(11) DEFAULT NULL,
  `Part` int(11) DEFAULT NULL,
  `NatID` int(11) DEFAULT NULL,
  `CalID` int(11) DEFAULT NULL,
  `HNames` varchar(255) DEFAULT NULL,
  `WSal` decimal(19,5) DEFAULT NULL,
  `Num` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`EmpID`),
  KEY `AID` (`AID`),
  KEY `Part` (`Part`),
  CONSTRAINT `FK_tblEmployeeVO_Account_AccountVO` FOREIGN KEY (`AID`) REFERENCES `tblAccounts` (`AID`),
  CONSTRAINT `FK_tblEmployeeVO_Part_tblEmpPartsVO` FOREIGN KEY (`Part`) REFERENCES `tblEmpParts` (`PrID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
CREATE TABLE IF NOT EXISTS `tblEmpMonAddDel` (
  `Id` int(11) NOT NULL AUTO_INCREMENT,
  `CustomPropertyXml` text DEFAULT NULL,
  `EID` int(11) DEFAULT NULL,
  `Tag` varchar(255) DEFAULT NULL,
  `Note` varchar(255) DEFAULT NULL,
  `Lic` int(11) DEFAULT NULL,
  `Ord` int(11) DEFAULT NULL,
  `Mon12` decimal(19,5) DEFAULT NULL,
  `Mon11` decimal(19,5) DEFAULT NULL,
  `Mon10` decimal(19,5) DEFAULT NULL,
  `Mon9` decimal(19,5) DEFAULT NULL,
  `Mon8` decimal(19,5) DEFAULT NULL,
  `Mon7` decimal(19,5) DEFAULT NULL,
  `Mon6` decimal(19,5) DEFAULT NULL,
  `Mon5` decimal(19,5) DEFAULT NULL,
  `Mon4` decimal(19,5) DEFAULT NULL,
  `Mon3` decimal(19,5) DEFAULT NULL,
  `Mon2` decimal(19,5) DEFAULT NULL,
  `Mon1` decimal(19,5) DEFAULT NULL,
  `Ana` varchar(255) DEFAULT NULL,
  `Kind` int(11) DEFAULT NULL,
  PRIMARY KEY (`Id`),
  KEY `EID` (`EID`),
  CONSTRAINT `FK_EmployeeMonAddDelVO_EID_tblEmployeeVO` FOREIGN KEY (`EID`) REFERENCES `tblEmployee` (`EmpID`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
INSERT INTO `tblAccounts` (`ENa`, `ANa`, `Min`, `Max`, `BranchID`, `BudgetDis`, `BudgetAdd`, `Budget`, `CashFlow`, `Lic`, `IsFxd`, `BCredit`, `BDebt`, `MCredit`, `MDebt`, `LCredit`, `LDebt`, `Credit`, `Debt`, `FAID2`, `FAID1`, `CID`, `BCnt`, `AStyle`, `AType`, `Alvl`, `CAID`, `PAID`, `Code`, `ANo`)
SELECT 'First driver', 'First driver', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, '2101', '2101'
WHERE NOT EXISTS (SELECT 1 FROM `tblAccounts` WHERE `ANo` = '2101');
INSERT INTO `tblEmpParts` (`ENa`, `ANa`, `Lic`, `lvl`, `IsPart`, `PrCnt`, `Cnt`, `Num`)
SELECT 'Drivers', 'Drivers', 0, 0, 0, 0, 0, '1'
WHERE NOT EXISTS (SELECT 1 FROM `tblEmpParts`);
INSERT INTO `tblEmployee` (`ENa`, `ANa`, `AID`, `Part`, `NatID`, `CalID`, `WSal`, `Num`)
SELECT 'First driver', 'First driver', (SELECT `AID` FROM `tblAccounts` WHERE `ANo` = '2101'), (SELECT MIN(`PrID`) FROM `tblEmpParts`), 0, 0, 0, '1'
WHERE NOT EXISTS (SELECT 1 FROM `tblEmployee`);
INSERT INTO `tblEmpMonAddDel` (`EID`, `Lic`, `Ord`, `Mon12`, `Mon11`, `Mon10`, `Mon9`, `Mon8`, `Mon7`, `Mon6`, `Mon5`, `Mon4`, `Mon3`, `Mon2`, `Mon1`, `Kind`)
SELECT (SELECT MIN(`EmpID`) FROM `tblEmployee`), 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1
WHERE NOT EXISTS (SELECT 1 FROM `tblEmpMonAddDel`);
