-- SQLite schema of the Model entities (namespace Model). One table per entity, with the columns the program and its tests use.
-- CorporateInfo.RemoteBaseUrl is not here: a change script adds it (ALTER TABLE CorporateInfo ADD COLUMN RemoteBaseUrl TEXT).

CREATE TABLE CorporateInfo
(
    Id INTEGER PRIMARY KEY,
    Name TEXT,
    FranchiseePriceLevel INTEGER
);

CREATE TABLE CorporateUser
(
    Id INTEGER PRIMARY KEY,
    CorporateId INTEGER,
    UserName TEXT,
    Password TEXT,
    FullName TEXT
);

CREATE TABLE CorporateWkst
(
    Id INTEGER PRIMARY KEY
);

CREATE TABLE CompanyInfo
(
    CompanyCode INTEGER PRIMARY KEY,
    CorporateId INTEGER,
    CompanyName TEXT,
    IsCorporateCompany INTEGER,
    Active INTEGER,
    AllowCreateInv INTEGER
);

CREATE TABLE CompanyLocation
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    StoreNum TEXT
);

CREATE TABLE InvGroup
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    DisplayName TEXT,
    Inactive INTEGER
);

CREATE TABLE Inventory
(
    ItemNum INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    CorporateId INTEGER,
    CorpInvId INTEGER,
    Sku TEXT,
    ItemCategory INTEGER,
    CreatedBy INTEGER,
    Description TEXT,
    Description2 TEXT,
    Description3 TEXT,
    Description4 TEXT,
    DescriptionLocked INTEGER,
    Description2Locked INTEGER,
    Description3Locked INTEGER,
    Description4Locked INTEGER,
    Size TEXT,
    SizeLocked INTEGER,
    Attribute TEXT,
    AttributeLocked INTEGER,
    Attribute2 TEXT,
    Attribute2Locked INTEGER,
    Cost NUMERIC,
    CostLocked INTEGER,
    Price NUMERIC,
    PriceLocked INTEGER,
    MinPrice NUMERIC,
    Msrp NUMERIC,
    MsrpLocked INTEGER,
    PriceLevel1 NUMERIC,
    PriceLevel2 NUMERIC,
    PriceLevel3 NUMERIC,
    PriceLevel4 NUMERIC,
    PriceLevel5 NUMERIC,
    InitialPrice NUMERIC,
    InitialPriceLocked INTEGER,
    DepartmentCode INTEGER,
    DepartmentName TEXT,
    CategoryCode TEXT,
    CategoryName TEXT,
    VendorCode TEXT,
    VendorName TEXT,
    VendorItemNum TEXT,
    Inactive INTEGER,
    InactiveLocked INTEGER,
    IsARPayment INTEGER,
    EnforceSN INTEGER,
    Notes TEXT,
    NotesInternal TEXT,
    AllowSales INTEGER,
    AllowSalesOrder INTEGER,
    AllowServiceOrder INTEGER,
    AllowStorePrice INTEGER,
    ApplyRestockingFee INTEGER,
    DefaultReturnType INTEGER,
    EmpSpiffAmt NUMERIC,
    InvWebFieldId INTEGER,
    IsFlashItem INTEGER,
    IsFoodItem INTEGER,
    IsKit INTEGER,
    IsNonInventory INTEGER,
    IsPackage INTEGER,
    IsStyleMainItem INTEGER,
    IsTaxable INTEGER,
    IsUOMSubItem INTEGER,
    IsWebItem INTEGER,
    IsWebOnly INTEGER,
    Margin NUMERIC,
    MarkupCost NUMERIC,
    MarkupCostMaintain INTEGER,
    MarkupCostPerc NUMERIC,
    Max NUMERIC,
    Min NUMERIC,
    MfgPartNum TEXT,
    Noncommission INTEGER,
    Nondiscount INTEGER,
    NonReturnable INTEGER,
    SellByWeight INTEGER,
    SellByWeightUnit TEXT,
    TempQty NUMERIC,
    Udf1 TEXT,
    Udf2 TEXT,
    Udf3 TEXT,
    Udf4 TEXT,
    Udf5 TEXT,
    UOMDescription TEXT,
    UOMQtyMultiplyer NUMERIC,
    UseUnitOfMeasure INTEGER,
    UseUOMPrompt INTEGER
);

CREATE TABLE Barcodes
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    CorporateId INTEGER,
    ItemNum INTEGER,
    Barcode TEXT,
    Inactive INTEGER
);

CREATE TABLE Departments
(
    DepartmentCode INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    CorporateId INTEGER,
    Description TEXT,
    TaxCode TEXT
);

CREATE TABLE Categories
(
    CategoryCode TEXT PRIMARY KEY,
    CompanyCode INTEGER,
    DepartmentCode INTEGER,
    Description TEXT
);

CREATE TABLE Vendor
(
    VendorCode TEXT PRIMARY KEY,
    CompanyCode INTEGER,
    Company TEXT,
    Phone TEXT
);

CREATE TABLE InvVend
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    ItemNum INTEGER,
    VendorCode TEXT,
    VendorItemNum TEXT,
    VendorItemName TEXT
);

CREATE TABLE InvStoreQuantity
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    ItemNum INTEGER,
    Inactive INTEGER,
    StoreName TEXT,
    ItemNumber TEXT,
    ItemDescription1 TEXT,
    ItemDescription2 TEXT,
    ItemDescription3 TEXT,
    ItemDescription4 TEXT,
    ItemSize TEXT,
    ItemAttribute TEXT,
    ItemAttribute2 TEXT,
    LocationOHQty NUMERIC
);

CREATE TABLE WkstDailyTotal
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    InvGroupId INTEGER,
    LocationId INTEGER,
    DayStart TEXT,
    Total NUMERIC,
    ReceiptCount INTEGER,
    QtyCount NUMERIC,
    Profit NUMERIC,
    SoDepositTotal NUMERIC,
    SoDepositCount INTEGER,
    ServiceDepositTotal NUMERIC,
    ServiceDepositCount INTEGER
);

CREATE TABLE WkstWeeklyTotal
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    InvGroupId INTEGER,
    LocationId INTEGER,
    WeekStart TEXT,
    Total NUMERIC,
    ReceiptCount INTEGER,
    QtyCount NUMERIC,
    Profit NUMERIC,
    SoDepositTotal NUMERIC,
    SoDepositCount INTEGER,
    ServiceDepositTotal NUMERIC,
    ServiceDepositCount INTEGER
);

CREATE TABLE WkstMothlyTotal
(
    Id INTEGER PRIMARY KEY,
    CompanyCode INTEGER,
    InvGroupId INTEGER,
    LocationId INTEGER,
    MonthStart TEXT,
    Total NUMERIC,
    ReceiptCount INTEGER,
    QtyCount NUMERIC,
    Profit NUMERIC,
    SoDepositTotal NUMERIC,
    SoDepositCount INTEGER,
    ServiceDepositTotal NUMERIC,
    ServiceDepositCount INTEGER
);
