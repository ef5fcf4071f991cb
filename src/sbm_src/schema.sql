CREATE TABLE Mission (MissionNumber TEXT PRIMARY KEY, MissionTitle TEXT, Country_Name TEXT, MissionFlag TEXT, IEC_Coordinator_SB TEXT, Deputy_IEC_Coordinator_SB TEXT);
CREATE TABLE ICTProject (ictProjectId TEXT PRIMARY KEY, SubProjectTitle TEXT, SubProjectCodeNumber TEXT, StartDate TEXT, EndDate TEXT, ComplexityId TEXT, ProjectSummary TEXT, ProjectOwner TEXT);
CREATE TABLE IECRequest (ictProjectId TEXT REFERENCES ICTProject, OrganizationName TEXT, Address TEXT, SizeName TEXT, Requested INTEGER);
