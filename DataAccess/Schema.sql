-- The fleet reservation database on SQLite. Columns take the names of the properties they fill.

-- Users, their roles and the permissions and domains that the roles grant.
CREATE TABLE Department (
    DepartmentID INTEGER PRIMARY KEY,
    DepartmentName TEXT NOT NULL,
    DepartmentDescription TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Person (
    PersonID INTEGER PRIMARY KEY,
    FirstName TEXT,
    LastName TEXT,
    Title TEXT,
    Email TEXT,
    PrimaryPhone TEXT,
    AlternatePhone TEXT,
    Address TEXT,
    CountryID INTEGER,
    StateID INTEGER,
    TimeZoneID INTEGER,
    DepartmentID INTEGER,
    IsActiveDirectoryPerson INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE User (
    UserID INTEGER PRIMARY KEY,
    PersonID INTEGER NOT NULL,
    UserName TEXT NOT NULL,
    UserType INTEGER NOT NULL DEFAULT 0,
    AdfsUpn TEXT,
    UserDisableStatus INTEGER NOT NULL DEFAULT 0,
    UserDeletedStatus INTEGER NOT NULL DEFAULT 0,
    IsDriver INTEGER NOT NULL DEFAULT 0,
    IsLockedOut INTEGER NOT NULL DEFAULT 0,
    IsMotorPoolApiUser INTEGER NOT NULL DEFAULT 0,
    LastLoginDateTime TEXT,
    PreferredLocationID INTEGER,
    PreferredRentalClassID INTEGER,
    PreferredDriverID INTEGER,
    DefaultReservationLength TEXT,
    DefaultReservationLengthValue INTEGER NOT NULL DEFAULT 0,
    FailedPasswordAttemptCount INTEGER NOT NULL DEFAULT 0,
    DriverLicenseChecked INTEGER NOT NULL DEFAULT 0,
    LastPasswordChange TEXT,
    CreatedUserID INTEGER,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE UserStatus (
    UserDisableStatus INTEGER PRIMARY KEY,
    StatusName TEXT NOT NULL
);

CREATE TABLE Domain (
    DomainID INTEGER PRIMARY KEY,
    DomainCode TEXT NOT NULL,
    DomainName TEXT NOT NULL,
    ParentDomainID INTEGER NOT NULL DEFAULT 0,
    StartPermissionID INTEGER NOT NULL,
    EndPermissionID INTEGER NOT NULL,
    DomainOrder INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Permission (
    PermissionID INTEGER PRIMARY KEY,
    ParentPermissionID INTEGER,
    PermissionCode TEXT NOT NULL,
    PermissionName TEXT NOT NULL
);

CREATE TABLE Role (
    RoleID INTEGER PRIMARY KEY,
    Role TEXT NOT NULL
);

CREATE TABLE RolePermission (
    RoleID INTEGER NOT NULL,
    PermissionID INTEGER NOT NULL
);

CREATE TABLE UserRole (
    UserID INTEGER NOT NULL,
    RoleID INTEGER NOT NULL
);

-- Accounts that reservations are charged to.
CREATE TABLE Account (
    AccountID INTEGER PRIMARY KEY,
    DepartmentID INTEGER NOT NULL,
    AccountNumber TEXT NOT NULL,
    AccountName TEXT,
    AccountDescription TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Places, classes and assets.
CREATE TABLE Country (
    CountryID INTEGER PRIMARY KEY,
    CountryName TEXT NOT NULL
);

CREATE TABLE State (
    StateID INTEGER PRIMARY KEY,
    StateName TEXT NOT NULL,
    CountryID INTEGER NOT NULL
);

CREATE TABLE TimeZone (
    TimeZoneID INTEGER PRIMARY KEY,
    BaseUtcOffset NUMERIC NOT NULL DEFAULT 0,
    DaylightName TEXT,
    DisplayName TEXT,
    KeyName TEXT,
    StandardName TEXT,
    SupportsDaylightSaving INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Location (
    LocationID INTEGER PRIMARY KEY,
    LocationCode TEXT,
    LocationName TEXT NOT NULL,
    Address TEXT,
    City TEXT,
    CountryID INTEGER,
    StateID INTEGER,
    TimeZoneID INTEGER,
    ZipCode TEXT,
    Phone1 TEXT,
    Phone2 TEXT,
    Fax TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    LocationType INTEGER NOT NULL DEFAULT 0,
    IsApprovedForReservation INTEGER NOT NULL DEFAULT 0,
    MonStartTime TEXT, MonEndTime TEXT, TueStartTime TEXT, TueEndTime TEXT,
    WednStartTime TEXT, WednEndTime TEXT, ThurStartTime TEXT, ThurEndTime TEXT,
    FriStartTime TEXT, FriEndTime TEXT, SatStartTime TEXT, SatEndTime TEXT,
    SunStartTime TEXT, SunEndTime TEXT,
    IsMondayChecked INTEGER NOT NULL DEFAULT 0,
    IsTuesdayChecked INTEGER NOT NULL DEFAULT 0,
    IsWednesdayChecked INTEGER NOT NULL DEFAULT 0,
    IsThursdayChecked INTEGER NOT NULL DEFAULT 0,
    IsFridayChecked INTEGER NOT NULL DEFAULT 0,
    IsSaturdayChecked INTEGER NOT NULL DEFAULT 0,
    IsSundayChecked INTEGER NOT NULL DEFAULT 0,
    KeyBoxSystemName TEXT,
    CurrentKeyBoxSystemName TEXT,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The locations whose reservations a user works with.
CREATE TABLE UserLocation (
    UserID INTEGER NOT NULL,
    LocationID INTEGER NOT NULL
);

CREATE TABLE MeterType (
    MeterTypeID INTEGER PRIMARY KEY,
    MeterType TEXT NOT NULL
);

CREATE TABLE RentalClass (
    ClassID INTEGER PRIMARY KEY,
    Class TEXT NOT NULL,
    Description TEXT,
    Image TEXT,
    ImageName TEXT,
    MeterTypeID INTEGER,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The rental classes offered at each location.
CREATE TABLE LocationRentalClass (
    LocationID INTEGER NOT NULL,
    ClassID INTEGER NOT NULL
);

CREATE TABLE AssetStatus (
    AssetStatusID INTEGER PRIMARY KEY,
    AssetsStatus TEXT NOT NULL,
    AssetStatusDescription TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsAvailableForReservation INTEGER NOT NULL DEFAULT 0,
    IsFinalState INTEGER NOT NULL DEFAULT 0,
    CanReopen INTEGER NOT NULL DEFAULT 0,
    IsSystemDefined INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Asset (
    AssetID INTEGER PRIMARY KEY,
    AssetNumber TEXT NOT NULL,
    SerialNumber TEXT,
    AssetStatusID INTEGER,
    LocationID INTEGER,
    ClassID INTEGER,
    MakeID INTEGER,
    ModelID INTEGER
);

CREATE TABLE AssetPriority (
    AssetPriorityID INTEGER PRIMARY KEY,
    AssetPriority TEXT NOT NULL,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    OrderSequence INTEGER NOT NULL DEFAULT 0
);

-- The priority that a user gives to the assets of a class at a location.
CREATE TABLE LocationAssetPriority (
    LocationAssetPriorityID INTEGER PRIMARY KEY,
    UserID INTEGER,
    LocationID INTEGER NOT NULL,
    ClassID INTEGER NOT NULL,
    AssetPriorityID INTEGER,
    NoLocation INTEGER,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Settings.
CREATE TABLE ApplicationSetting (
    ApplicationSettingID INTEGER PRIMARY KEY,
    Setting TEXT NOT NULL,
    Value TEXT,
    FriendlyName TEXT,
    SettingDesc TEXT,
    DomainID INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE GlobalSetting (
    GlobalSettingID INTEGER PRIMARY KEY,
    GlobalSettingText TEXT NOT NULL,
    GlobalSettingValue TEXT,
    GlobalSettingDescription TEXT,
    IsConfigurable INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- What a location charges when a reservation is cancelled.
CREATE TABLE LocationCancellationCharge (
    LocationCancellationChargeID INTEGER PRIMARY KEY,
    LocationID INTEGER,
    FlatChargeUnit TEXT,
    CancellationChargeUnit TEXT,
    CancellationChargeAmount NUMERIC,
    FlatChargeAmount NUMERIC,
    CancellationChargeHour NUMERIC,
    CancellationChargePriorHour NUMERIC,
    FlatChargeChecked INTEGER NOT NULL DEFAULT 0,
    CancellationChargeAmountChecked INTEGER NOT NULL DEFAULT 0,
    CancellationChargeHourChecked INTEGER NOT NULL DEFAULT 0,
    TaxChargeChecked INTEGER NOT NULL DEFAULT 0,
    OtherChargeChecked INTEGER NOT NULL DEFAULT 0,
    CancellationNoShowCharge NUMERIC,
    CancellationNoShowChecked INTEGER NOT NULL DEFAULT 0,
    CancellationNoShowUnit TEXT,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Drivers and their licences.
CREATE TABLE Driver (
    DriverID INTEGER PRIMARY KEY,
    PersonID INTEGER NOT NULL UNIQUE,
    DriverNumber TEXT NOT NULL,
    DriverNumberExpirationDate TEXT,
    LicenseTypeID INTEGER,
    LicenseStateID INTEGER,
    LicenseClass TEXT,
    LicenseEndorsement TEXT,
    LicenseRestriction TEXT
);

CREATE TABLE LicenseType (
    LicenseTypeID INTEGER PRIMARY KEY,
    LicenseType TEXT NOT NULL
);

CREATE TABLE LicenseClass (
    LicenseClassID INTEGER PRIMARY KEY,
    ClassCode TEXT NOT NULL,
    ClassDescription TEXT,
    LicenseTypeID INTEGER,
    CountryID INTEGER NOT NULL,
    StateID INTEGER NOT NULL,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsSystemDefault INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER,
    CreatedDateTime TEXT,
    ModifiedUserID INTEGER,
    ModifiedDateTime TEXT
);

CREATE TABLE LicenseEndorsement (
    LicenseEndorsementID INTEGER PRIMARY KEY,
    EndorsementCode TEXT NOT NULL,
    EndorsementDescription TEXT,
    LicenseTypeID INTEGER,
    CountryID INTEGER NOT NULL,
    StateID INTEGER NOT NULL,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsSystemDefault INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER,
    CreatedDateTime TEXT,
    ModifiedUserID INTEGER,
    ModifiedDateTime TEXT
);

CREATE TABLE LicenseRestriction (
    LicenseRestrictionID INTEGER PRIMARY KEY,
    RestrictionCode TEXT NOT NULL,
    RestrictionDescription TEXT,
    LicenseTypeID INTEGER,
    CountryID INTEGER NOT NULL,
    StateID INTEGER NOT NULL,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsSystemDefault INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER,
    CreatedDateTime TEXT,
    ModifiedUserID INTEGER,
    ModifiedDateTime TEXT
);

-- E-mail templates, their merge fields, and the log of e-mails sent.
CREATE TABLE EmailTemplatePurpose (
    EmailTemplatePurposeID INTEGER PRIMARY KEY,
    EmailTemplatePurpose TEXT NOT NULL,
    IsAdminEmail INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE EmailDBField (
    EmailDBFieldID INTEGER PRIMARY KEY,
    EmailDBField TEXT NOT NULL,
    EmailTemplatePurposeID INTEGER NOT NULL,
    RowStamp BLOB
);

CREATE TABLE EmailTemplate (
    EmailTemplateID INTEGER PRIMARY KEY,
    EmailTemplatePurposeID INTEGER,
    ToAddress TEXT,
    CCAddress TEXT,
    BCCAddress TEXT,
    Subject TEXT,
    Message TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsIncludeCalendarAppointment INTEGER NOT NULL DEFAULT 0,
    SendAppointmentFor INTEGER,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT
);

CREATE TABLE EmailLog (
    EmailLogID INTEGER PRIMARY KEY,
    ReservationID INTEGER,
    EmailTemplateID INTEGER NOT NULL,
    Date TEXT,
    EmailFrom TEXT,
    EmailTo TEXT,
    EmailCC TEXT,
    EmailBCC TEXT,
    EmailBody TEXT,
    IsEmailSent INTEGER NOT NULL DEFAULT 0,
    UserID INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT
);

-- What each location sets, offers and charges.
CREATE TABLE LocationSettings (
    LocationSettingsID INTEGER PRIMARY KEY,
    LocationID INTEGER,
    LocationSettingsName TEXT NOT NULL,
    LocationSettingsValue TEXT,
    LocationSettingsDescription TEXT,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE TaxCharge (
    TaxChargeID INTEGER PRIMARY KEY,
    TaxCharges TEXT NOT NULL,
    TaxChargeDesc TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreationDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE OtherCharge (
    OtherChargeID INTEGER PRIMARY KEY,
    OtherCharges TEXT NOT NULL,
    OtherChargeDesc TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CustomerAddOn INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreationDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE LocationTaxCharge (
    LocationTaxChargeID INTEGER PRIMARY KEY,
    LocationID INTEGER NOT NULL,
    TaxChargeID INTEGER NOT NULL,
    Amount NUMERIC,
    Unit TEXT,
    IsApplyToAllReservation INTEGER NOT NULL DEFAULT 0,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE LocationOtherCharge (
    LocationOtherChargeID INTEGER PRIMARY KEY,
    LocationID INTEGER NOT NULL,
    OtherChargeID INTEGER NOT NULL,
    Amount NUMERIC,
    Unit TEXT,
    IsApplytoAllReservation INTEGER NOT NULL DEFAULT 0,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE LocationModificationCharge (
    LocationModificationChargeID INTEGER PRIMARY KEY,
    LocationID INTEGER,
    FlatChargeUnit TEXT,
    ModificationChargeUnit TEXT,
    ModificationChargeAmount NUMERIC,
    FlatChargeAmount NUMERIC,
    ModificationChargeHour NUMERIC,
    ModificationChargePriorHour NUMERIC,
    FlatChargeChecked INTEGER NOT NULL DEFAULT 0,
    ModificationChargeAmountChecked INTEGER NOT NULL DEFAULT 0,
    ModificationChargeHourChecked INTEGER NOT NULL DEFAULT 0,
    TaxChargeChecked INTEGER NOT NULL DEFAULT 0,
    OtherChargeChecked INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE ReservationType (
    ReservationTypeID INTEGER PRIMARY KEY,
    ReservationType TEXT NOT NULL
);

CREATE TABLE TermsCondition (
    TermsConditionID INTEGER PRIMARY KEY,
    LocationID INTEGER NOT NULL,
    ReservationTypeID INTEGER NOT NULL,
    TermsCondition TEXT,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreationDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Reason (
    ReasonID INTEGER PRIMARY KEY,
    ReasonFor TEXT NOT NULL,
    ReasonDescription TEXT,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsSystemDefined INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE RefreshToken (
    ID INTEGER PRIMARY KEY,
    UserID INTEGER NOT NULL,
    Token TEXT NOT NULL,
    Expires TEXT NOT NULL,
    CreatedDate TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreatedByIp TEXT,
    RevokedDate TEXT,
    RevokedByIp TEXT,
    ReplacedByToken TEXT
);

-- Rental hours and prices.
CREATE TABLE RentalHour (
    LocationID INTEGER NOT NULL,
    HourlyHour INTEGER NOT NULL DEFAULT 0,
    DailyHour INTEGER NOT NULL DEFAULT 0,
    WeeklyHour INTEGER NOT NULL DEFAULT 0,
    MonthlyHour INTEGER NOT NULL DEFAULT 0,
    YearlyHour INTEGER NOT NULL DEFAULT 0,
    NoLocation INTEGER NOT NULL DEFAULT 0,
    OperationalHour NUMERIC NOT NULL DEFAULT 0
);

CREATE TABLE RentalType (
    RentalTypeID INTEGER PRIMARY KEY,
    RentalType TEXT NOT NULL,
    IsLongTerm INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE RentalPrice (
    RentalPriceID INTEGER PRIMARY KEY,
    RentalClassID INTEGER NOT NULL,
    LocationID INTEGER NOT NULL,
    ChargeType TEXT,
    PerMeterCharge NUMERIC,
    MeterTypeID INTEGER,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    NoLocation INTEGER NOT NULL DEFAULT 0,
    IsMeterBasedChargeType INTEGER NOT NULL DEFAULT 0,
    IsDurationBasedChargeType INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE RentalPriceDetail (
    RentalPriceDetailID INTEGER PRIMARY KEY,
    RentalPriceID INTEGER NOT NULL,
    RentalTypeID INTEGER NOT NULL,
    RentalCharge NUMERIC,
    MinMeter INTEGER NOT NULL DEFAULT 0,
    MinDuration INTEGER,
    MinDurationUnit TEXT,
    FreeMeter INTEGER,
    GracePeriod INTEGER,
    GracePeriodUnit TEXT,
    IsChargeApplicable INTEGER NOT NULL DEFAULT 0,
    RentalHour INTEGER,
    OperationalHour NUMERIC NOT NULL DEFAULT 0,
    ChargeMethod INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- The prices as they stood when a reservation was made.
CREATE TABLE RentalPriceHistory (
    RentalPriceHistoryID INTEGER PRIMARY KEY,
    ReservationID INTEGER NOT NULL,
    RentalPriceID INTEGER NOT NULL,
    LocationID INTEGER NOT NULL,
    RentalClassID INTEGER NOT NULL,
    ChargeType TEXT,
    PerMeterCharge NUMERIC,
    MeterTypeID INTEGER,
    IsObsolete INTEGER NOT NULL DEFAULT 0,
    IsMeterBasedChargeType INTEGER NOT NULL DEFAULT 0,
    IsDurationBasedChargeType INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE RentalPriceDetailHistory (
    RentalPriceDetailHistoryID INTEGER PRIMARY KEY,
    RentalPriceHistoryID INTEGER NOT NULL,
    RentalPriceDetailID INTEGER NOT NULL,
    RentalPriceID INTEGER NOT NULL,
    RentalTypeID INTEGER NOT NULL,
    RentalCharge NUMERIC,
    MinMeter INTEGER,
    MinDuration INTEGER,
    MinDurationUnit TEXT,
    FreeMeter INTEGER,
    GracePeriod INTEGER,
    GracePeriodUnit TEXT,
    IsChargeApplicable INTEGER NOT NULL DEFAULT 0,
    RentalHour INTEGER,
    OperationalHour NUMERIC NOT NULL DEFAULT 0,
    ChargeMethod INTEGER NOT NULL DEFAULT 0,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Reservations and their notes.
CREATE TABLE ReservationStatus (
    ReservationStatusID INTEGER PRIMARY KEY,
    ReservationStatus TEXT NOT NULL
);

CREATE TABLE Reservation (
    ReservationID INTEGER PRIMARY KEY,
    ReservationNumber INTEGER NOT NULL,
    AssetID INTEGER,
    LocationID INTEGER NOT NULL,
    ReturnLocationID INTEGER NOT NULL,
    RentalClassID INTEGER NOT NULL,
    ReservationStatusID INTEGER NOT NULL,
    DriverID INTEGER,
    PickUpDateTime TEXT NOT NULL,
    ReturnDateTime TEXT NOT NULL,
    DispatchedDateTime TEXT
);

CREATE TABLE ReservationNote (
    ReservationNoteID INTEGER PRIMARY KEY,
    ReservationID INTEGER NOT NULL,
    IsComment INTEGER NOT NULL DEFAULT 0,
    Subject TEXT,
    Note TEXT,
    CreatedUserID INTEGER NOT NULL DEFAULT 0,
    CreatedDateTime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifiedUserID INTEGER NOT NULL DEFAULT 0,
    ModifiedDatetime TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- Lookups of the search and booking screens.
CREATE TABLE UserDepartment (
    UserID INTEGER NOT NULL,
    DepartmentID INTEGER NOT NULL
);

CREATE TABLE ChargeType (
    ChargeTypeID INTEGER PRIMARY KEY,
    ChargeType TEXT NOT NULL
);

CREATE TABLE Organization (
    OrganizationID INTEGER PRIMARY KEY,
    OrganizationName TEXT NOT NULL
);

CREATE TABLE AssetUsage (
    AssetUsageID INTEGER PRIMARY KEY,
    AssetUsage TEXT NOT NULL
);

CREATE TABLE AssetSite (
    AssetSiteID INTEGER PRIMARY KEY,
    AssetSite TEXT NOT NULL
);

CREATE TABLE Make (
    MakeID INTEGER PRIMARY KEY,
    Make TEXT NOT NULL,
    IsObsolete INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Model (
    ModelID INTEGER PRIMARY KEY,
    MakeID INTEGER NOT NULL,
    Model TEXT NOT NULL,
    IsObsolete INTEGER NOT NULL DEFAULT 0
);
