-- Year database (<DB root>/<company>/<year>/FUZZY3.DDF): the withholding-tax work year. Schema first; rows after the "-- seed" line. Parts append their tables.
-- Part 001 (close and carry-forward of payroll SWDM0110 / daily workers SDDM0104, year-keyed): the close catalogue and flag.
CREATE TABLE FTS_EAF (SQ_EAF INTEGER, ID_MODULE TEXT, ID_GROUP INTEGER, NM_GROUP TEXT, ID_MENU TEXT, NM_MENU TEXT, NM_ASSEMBLY TEXT, TY_OPTION INTEGER, RMK_1 TEXT, RMK_2 TEXT, TY_EAF INTEGER, YN_USE INTEGER, PRIMARY KEY (ID_MODULE, SQ_EAF));
-- seed
