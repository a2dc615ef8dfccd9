-- NorvoBex database: the tables the kiosk reads and writes, and the seed for member 1, machine 1.
-- Member.Password holds the AES text that ZooCom.DecryptString reads as 'norvo1234'.

CREATE TABLE Member (
    MemberNo int NOT NULL PRIMARY KEY,
    MemberID nvarchar(50) NOT NULL,
    Password nvarchar(200) NOT NULL,
    Sort int NOT NULL
);

CREATE TABLE RobotBarista (
    RobotBaristaNo int NOT NULL PRIMARY KEY,
    MemberNo int NOT NULL,
    StatusFlag nvarchar(1) NOT NULL,
    Cup int NOT NULL,
    Cup2 int NOT NULL,
    Coffee int NOT NULL,
    Coffee2 int NOT NULL,
    Milk int NOT NULL
);

CREATE TABLE Catalog (
    CatalogID int NOT NULL PRIMARY KEY,
    MemberNo int NOT NULL,
    RobotBaristaNo int NOT NULL,
    Category nvarchar(20) NOT NULL,
    OpenFlag nvarchar(1) NOT NULL,
    ActiveFlag nvarchar(1) NOT NULL,
    ProductName nvarchar(500) NOT NULL,
    ModelName nvarchar(30) NOT NULL,
    Price money NOT NULL,
    Stock int NOT NULL,
    OriginalImage6 nvarchar(200) NOT NULL
);

CREATE TABLE OrderMain (
    OrderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BillName nvarchar(30),
    BillNumber nvarchar(20),
    BillPhoneDistrict nvarchar(4),
    BillPhoneArea nvarchar(4),
    BillPhoneHouse nvarchar(4),
    BillPhoneExt nvarchar(20),
    BillMobileDistrict nvarchar(4),
    BillMobileArea nvarchar(4),
    BillMobileHouse nvarchar(4),
    BillEmail nvarchar(50),
    ShipName nvarchar(30),
    ShipAddressStreet nvarchar(200),
    ShipAddressCity nvarchar(100),
    ShipZipCode nvarchar(10),
    ShipPhoneDistrict nvarchar(4),
    ShipPhoneArea nvarchar(4),
    ShipPhoneHouse nvarchar(4),
    ShipPhoneExt nvarchar(20),
    ShipMobileDistrict nvarchar(4),
    ShipMobileArea nvarchar(4),
    ShipMobileHouse nvarchar(4),
    ShipNotice nvarchar(400),
    PayMethod nvarchar(1),
    TransferName nvarchar(30),
    CashBill nvarchar(20),
    OrderAmount money,
    DeliveryAmount money,
    PointUse money,
    CreatedDate datetime,
    RemoteIP nvarchar(15),
    -- Set by ZooCom.EndProcess: 'E' once the order is finished.
    StatusFlag nvarchar(1),
    EndDate datetime,
    Memo nvarchar(400)
);

CREATE TABLE OrderItem (
    OrderItemID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OrderID int NOT NULL,
    CatalogID int,
    OptionID int,
    OptionName nvarchar(500),
    ProductName nvarchar(500),
    ModelName nvarchar(30),
    Quantity int,
    DiscountQuantity int,
    DiscountCompany int,
    DiscountSeason int,
    PriceOriginal money,
    PriceDiscount money,
    PriceTotal money,
    Delivery money,
    Point money,
    StatusFlag nvarchar(1),
    StockFlag nvarchar(1),
    SampleFlag nvarchar(1),
    CreatedDate datetime,
    RemoteIP nvarchar(15)
);

CREATE TABLE Pay (
    PayID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OrderID int NOT NULL,
    RES_CD nvarchar(4),
    RES_MSG nvarchar(100),
    TNO nvarchar(16),
    TRACE_NO nvarchar(16),
    USE_PAY_METHOD nvarchar(12),
    TRAN_CD nvarchar(8),
    APP_TIME nvarchar(14),
    APP_NO nvarchar(8),
    CARD_CD nvarchar(4),
    CARD_NAME nvarchar(32),
    NOINF nvarchar(1),
    QUOTA nvarchar(2),
    BANK_NAME nvarchar(16),
    USE_PNT nvarchar(10),
    CreatedDate datetime,
    RemoteIP nvarchar(15)
);

INSERT INTO Member (MemberNo, MemberID, Password, Sort) VALUES (1, N'norvobex', N'z2Bgi8ebzv8/g67jSlw1Fg==', 1);

INSERT INTO RobotBarista (RobotBaristaNo, MemberNo, StatusFlag, Cup, Cup2, Coffee, Coffee2, Milk)
VALUES (1, 1, N'A', 300, 300, 3000, 3000, 20000);

INSERT INTO Catalog (CatalogID, MemberNo, RobotBaristaNo, Category, OpenFlag, ActiveFlag, ProductName, ModelName, Price, Stock, OriginalImage6) VALUES
(1, 1, 1, N'K1201', N'X', N'Y', N'아메리카노', N'A01', 2000, 0, N'A01.jpg'),
(2, 1, 1, N'K1201', N'X', N'Y', N'아이스 아메리카노', N'A02', 2500, 0, N'A02.jpg'),
(3, 1, 1, N'K1201', N'X', N'Y', N'카페라떼', N'A03', 3000, 0, N'A03.jpg'),
(4, 1, 1, N'K1201', N'X', N'Y', N'아이스 카페라떼', N'A04', 3500, 0, N'A04.jpg'),
(5, 1, 1, N'K1201', N'X', N'Y', N'차@(HOT)', N'A05', 2000, 0, N'A05.jpg'),
(6, 1, 1, N'K1201', N'X', N'Y', N'아이스티@(ICE)', N'A06', 2500, 0, N'A06.jpg'),
(7, 1, 1, N'K1201', N'X', N'Y', N'뜨거운 물', N'A07', 500, 0, N'A07.jpg'),
(8, 1, 1, N'K1201', N'X', N'Y', N'얼음컵', N'A08', 500, 0, N'A08.jpg'),
(9, 1, 1, N'K1202', N'X', N'Y', N'텀블러', N'P01', 15000, 0, N'P01.jpg'),
(10, 1, 1, N'K1203', N'X', N'Y', N'원두 200g', N'B01', 12000, 0, N'B01.jpg'),
(11, 1, 1, N'K1204', N'X', N'Y', N'생수', N'V01', 1000, 10, N'V01.jpg');
