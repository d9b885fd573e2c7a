-- Trust register: the platforms and the connection requests between them.
CREATE TABLE Platform (
	PlatformID INTEGER PRIMARY KEY,
	PlatformCode TEXT,
	PlatformName TEXT,
	PlatformInternet TEXT,
	PlatformIntranet TEXT,
	TrustCenterWebSite TEXT,
	IsTrustCenter INTEGER,
	IsLocal INTEGER,
	IsAgree INTEGER,
	PlatformkeyID INTEGER
);

-- RequesterPlat and ReplayPlat hold platform codes; RelationState a PlatformRelationState value.
CREATE TABLE PlatformRelation (
	ID INTEGER PRIMARY KEY,
	RequesterPlat TEXT,
	RelationState INTEGER,
	CreateTime TEXT,
	ReplayPlat TEXT
);
