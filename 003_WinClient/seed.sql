-- First main user (IsMain = 1): nothing in the program creates one. The table is the one the
-- mapping makes (UserVO, tblUsers); the program's schema update adds every other table.
-- Log in as admin / admin.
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
