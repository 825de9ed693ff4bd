-- The tables of the EMS House screens. One database may hold the working, table and history
-- tables alike. Each history table is made from its source, so it has the same columns in the
-- same order (posting copies with INSERT ... SELECT *); a history table saved row by row through a
-- DataAdapter gets its source's key.

CREATE TABLE SQL_Link (
    App_ID varchar(20) NOT NULL PRIMARY KEY,
    Server_Name varchar(100), Database_Name varchar(100), User_ID varchar(50), User_Pwd varchar(50));

CREATE TABLE SCN_Journey (
    SCN_No varchar(20) NOT NULL PRIMARY KEY,
    ETA_Date date, Journey_Status varchar(20), Last_Update date,
    ATA_Date date, ATA_Time varchar(8), ATD_Date date, ATD_Time varchar(8));

CREATE TABLE HseMFT_Journey (
    Job_No varchar(20) NOT NULL, SCN_No varchar(20) NOT NULL,
    Vessel_Name varchar(50), Voy_No varchar(20), At_Port varchar(10),
    ETA_Date date, ETA_Time varchar(8), ETD_Date date, ETD_Time varchar(8), TradeDoc_Date date,
    uC_StatusDesc varchar(30), uC_MFTNo varchar(30), Msg_State varchar(10),
    Ocean_DocNo varchar(35), House_DocNo varchar(35), Uni_RefNo varchar(35),
    PRIMARY KEY (Job_No, SCN_No));

CREATE TABLE HseMFT_SAgent (
    Job_No varchar(20) NOT NULL PRIMARY KEY, Agent_Code varchar(20), Name varchar(100));

CREATE TABLE HseMFT_Header (
    Job_No varchar(20) NOT NULL, SCN_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL,
    Vessel_Name varchar(50), Voy_No varchar(20), MFT_Date date);

CREATE TABLE HseTradeDoc_Record (
    Job_No varchar(20) NOT NULL, SCN_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL,
    House_DocNo varchar(35) NOT NULL, HseBL_GUID varchar(40) NOT NULL,
    Decl_Type varchar(2), TradeDoc_Date date);

CREATE TABLE HseTradeDoc_JobTrader (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    HseBL_GUID varchar(40), Type varchar(2) NOT NULL, Code varchar(20), Name varchar(100),
    PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Type));

CREATE TABLE HseTradeDoc_CargoShip (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    Item_No varchar(10) NOT NULL, Load_Port varchar(10), Disch_Port varchar(10),
    PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No));

CREATE TABLE HseItem_DG (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    Item_No varchar(10) NOT NULL, UN_No varchar(10), DG_Class varchar(10),
    PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No));

CREATE TABLE HseItem_Container (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    Item_No varchar(10) NOT NULL, Container_No varchar(15), Seal_No varchar(20), Size_Type varchar(4),
    PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No));

CREATE TABLE HseItem_Vehicle (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    Item_No varchar(10) NOT NULL, Chassis_No varchar(30), Engine_No varchar(30), Make varchar(30),
    PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No));

CREATE TABLE HseItem_Cargo (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    Item_No varchar(10) NOT NULL, Description varchar(200), Quantity numeric(12,3), Weight numeric(12,3),
    PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No));

CREATE TABLE HseTradeDoc_Send (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    HseBL_GUID varchar(40) NOT NULL, Send_Date date, Send_File varchar(100));

CREATE TABLE HseTradeDoc_RespTrx (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    HseBL_GUID varchar(40) NOT NULL, Resp_Date date, Resp_Msg varchar(200));

CREATE TABLE HseTradeDoc_RespHeader (
    Job_No varchar(20) NOT NULL, Ocean_DocNo varchar(35) NOT NULL, House_DocNo varchar(35) NOT NULL,
    HseBL_GUID varchar(40) NOT NULL, SMK_Status varchar(20), SMK_RegNo varchar(30), SMK_Date date, SMK_Time varchar(8));

SELECT * INTO HisHseMFT_Header FROM HseMFT_Header WHERE 1 = 0;
SELECT * INTO HisHseTradeDoc_Record FROM HseTradeDoc_Record WHERE 1 = 0;
SELECT * INTO HisHseTradeDoc_Send FROM HseTradeDoc_Send WHERE 1 = 0;
SELECT * INTO HisHseTradeDoc_RespTrx FROM HseTradeDoc_RespTrx WHERE 1 = 0;
SELECT * INTO HisHseTradeDoc_RespHeader FROM HseTradeDoc_RespHeader WHERE 1 = 0;

SELECT * INTO HisHseMFT_Journey FROM HseMFT_Journey WHERE 1 = 0;
ALTER TABLE HisHseMFT_Journey ADD PRIMARY KEY (Job_No, SCN_No);
SELECT * INTO HisHseMFT_SAgent FROM HseMFT_SAgent WHERE 1 = 0;
ALTER TABLE HisHseMFT_SAgent ADD PRIMARY KEY (Job_No);
SELECT * INTO HisHseTradeDoc_JobTrader FROM HseTradeDoc_JobTrader WHERE 1 = 0;
ALTER TABLE HisHseTradeDoc_JobTrader ADD PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Type);
SELECT * INTO HisHseTradeDoc_CargoShip FROM HseTradeDoc_CargoShip WHERE 1 = 0;
ALTER TABLE HisHseTradeDoc_CargoShip ADD PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No);
SELECT * INTO HisHseItem_DG FROM HseItem_DG WHERE 1 = 0;
ALTER TABLE HisHseItem_DG ADD PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No);
SELECT * INTO HisHseItem_Container FROM HseItem_Container WHERE 1 = 0;
ALTER TABLE HisHseItem_Container ADD PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No);
SELECT * INTO HisHseItem_Vehicle FROM HseItem_Vehicle WHERE 1 = 0;
ALTER TABLE HisHseItem_Vehicle ADD PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No);
SELECT * INTO HisHseItem_Cargo FROM HseItem_Cargo WHERE 1 = 0;
ALTER TABLE HisHseItem_Cargo ADD PRIMARY KEY (Job_No, Ocean_DocNo, House_DocNo, Item_No);
