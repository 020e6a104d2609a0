CREATE TABLE ManagerOCDiff (sUserCode TEXT, sClo2 TEXT);
