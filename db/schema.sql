-- The tables and columns that the fumigation module reads and writes, in the plainest types.
-- PORT and trader live in schema dbo of the same database (the one TableDB names).

CREATE TABLE JOBFILE (
    BRANCH varchar(3), JOB_NO varchar(15), OPEN_DATE timestamp, L_TRADER varchar(10), O_TRADER varchar(10),
    N_PARTY varchar(10), GOOD_DESC1 varchar(35), GOOD_DESC2 varchar(35), MARKING varchar(35), TOT_RATE numeric(12,2),
    REF_NO varchar(20), TRPT_MODE varchar(10));

CREATE TABLE JCOMBINE (
    BRANCH varchar(3), JOB_NO varchar(15), SUB_JOB varchar(2), TRX_TYPE varchar(1), PACK_QTY numeric(10),
    PACK_TYPE varchar(5), WEIGHT numeric(12,3), WT_UNIT varchar(5), VOLUME numeric(12,3), VOL_UNIT varchar(5));

CREATE TABLE agent (
    BRANCH varchar(3), JOB_NO varchar(15), SUB_JOB varchar(2), F_AGENT varchar(10), FORWARDER varchar(10));

CREATE TABLE JOBTRD (
    BRANCH varchar(3), JOB_NO varchar(15), SUB_JOB varchar(2), CATEGORY varchar(1), NAME varchar(40),
    ADDRESS1 varchar(35), ADDRESS2 varchar(35), ADDRESS3 varchar(35), ADDRESS4 varchar(35));

-- ETA_DATE is text: the listing unions it with ''.
CREATE TABLE SEAFILE (
    BRANCH varchar(3), JOB_NO varchar(15), SUB_JOB varchar(2), VESSEL_ID varchar(10), VESSEL varchar(35),
    VOY_NO varchar(10), LOAD_PORT varchar(5), DISC_PORT varchar(5), VIA_PORT varchar(5), OCEAN_BL varchar(20),
    HOUSE_BL varchar(20), DEST_PORT varchar(5), FINAL_PORT varchar(5), FREIGHT varchar(10), CAREF varchar(20),
    PLACE_REP varchar(35), ETA_DATE varchar(20));

CREATE TABLE LANDFILE (
    BRANCH varchar(3), JOB_NO varchar(15), SUB_JOB varchar(2), LOAD_PORT varchar(5), DISC_PORT varchar(5),
    FINAL_PORT varchar(5));

CREATE TABLE AIRFILE (
    BRANCH varchar(3), JOB_NO varchar(15), SUB_JOB varchar(2), LOAD_PORT varchar(5), DISC_PORT varchar(5),
    DEST_PORT varchar(5));

CREATE TABLE C2DTLS (BRANCH varchar(3), JOB_NO varchar(15), EXP_DATE timestamp);

CREATE TABLE JContaine (
    BRANCH varchar(3), JOB_NO varchar(15), CT_NO varchar(17), SIZE varchar(2), SEAL_NO varchar(10),
    TYPE varchar(2), TRX_TYPE varchar(2), MASTER_JOB varchar(15), VOLUME numeric(12,3), VOL_UNIT varchar(5));

CREATE TABLE FumigationHdr (
    BRANCH varchar(3), JOB_NO varchar(15), TRX_TYPE varchar(1), STAMPING_ADDR1 varchar(35),
    STAMPING_ADDR2 varchar(35), STAMPING_ADDR3 varchar(35), STAMPING_ADDR4 varchar(35), SHIPPER varchar(35),
    PACKING_MATERIAL varchar(35), CONTAINER_STATUS varchar(5), TYPE_OF_PACKAGE varchar(10),
    PLACE_OF_FUMIGATION varchar(35), PIC varchar(35), TP_CONTACT_NO varchar(15), DOSAGE varchar(20),
    JOB_REQUEST_FUMIGATION boolean, JOB_REQUEST_VENTILATION boolean, JOB_REQUEST_DATE timestamp,
    JOB_REQUEST_TIME varchar(15), TYPE_OF_FUMIGATION varchar(20), CLOSING_DATE timestamp, CLOSING_TIME varchar(15),
    COMMODITY varchar(35), PORT_OF_DELIVERY varchar(20), REQUEST_BY varchar(35), REMARK varchar(100),
    REQUEST_CONTACT_NO varchar(15), REQUEST_FAX_NO varchar(15), DATE_OF_REQUEST timestamp,
    FUMIGATION_DEST varchar(20), FUMIGATION_CMP varchar(40), FUMIGATION_CMP_FAX varchar(15),
    FUMIGATION_CMP_TEL varchar(30), ATTN varchar(50), RE varchar(35), BOOKING_DATE timestamp,
    BOOKING_TIME varchar(15));

CREATE TABLE Fumigation_Cont (
    BRANCH varchar(3), JOB_NO varchar(15), TRX_TYPE varchar(2), CT_NO varchar(17), SEAL_NO varchar(10),
    SIZE varchar(2), TYPE varchar(2));

-- The company table that the CompanyTable setting names; CTRL_CHAR holds the company name
-- through RASecurity.EnDecrypt.
CREATE TABLE COMPANY (
    BRANCH varchar(3), SMKBRANCH varchar(3), CTRL_CHAR varchar(60), ADDRESS1 varchar(35), ADDRESS2 varchar(35),
    ADDRESS3 varchar(35), TEL_NO varchar(20), FAX_NO varchar(20));

CREATE SCHEMA dbo;
CREATE TABLE dbo.PORT (CODE varchar(5), DESC1 varchar(35));
CREATE TABLE dbo.trader (TRADER varchar(10), NAME varchar(40));
