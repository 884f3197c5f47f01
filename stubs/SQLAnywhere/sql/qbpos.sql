-- Stand-in for the QuickBooks POS store database (SQL Anywhere): the QBPOS tables and columns the
-- customer display reads, on PostgreSQL, plus SQL Anywhere's TODAY(). Run it as the database
-- owner; it can be run again.
CREATE SCHEMA IF NOT EXISTS QBPOS;

CREATE TABLE IF NOT EXISTS QBPOS.Customer (
    SID bigint PRIMARY KEY,
    TrackRewards integer NOT NULL DEFAULT 0,
    EarnBalance numeric(19,4) NOT NULL DEFAULT 0,
    RewardSales numeric(19,4) NOT NULL DEFAULT 0,
    RewardEarned numeric(19,4) NOT NULL DEFAULT 0,
    RewardUsed numeric(19,4) NOT NULL DEFAULT 0,
    RewardMargin numeric(19,4) NOT NULL DEFAULT 0,
    EarnStart timestamp
);

CREATE TABLE IF NOT EXISTS QBPOS.CustomerReward (
    CustSID bigint NOT NULL,
    Amount numeric(19,4) NOT NULL,
    MatureDate date,
    ExpireDate date,
    Reason integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS QBPOS.Preferences (
    PreferenceNO integer PRIMARY KEY,
    PreferenceValue text
);

CREATE TABLE IF NOT EXISTS QBPOS.Receipt (
    SID bigint PRIMARY KEY,
    ReceiptNum integer
);

CREATE TABLE IF NOT EXISTS QBPOS.ReceiptCustomer (
    SID bigint PRIMARY KEY,
    AccountBalance numeric(19,4)
);

CREATE TABLE IF NOT EXISTS QBPOS.EftRecord (
    EftSID bigint PRIMARY KEY,
    ReceiptSID bigint NOT NULL,
    EftRef varchar(64),
    EftAuth varchar(64),
    EftEMVAID varchar(64),
    EftEMVAppName varchar(64),
    ReconBatchID varchar(64)
);

CREATE OR REPLACE FUNCTION public.TODAY() RETURNS date LANGUAGE sql STABLE AS 'SELECT CURRENT_DATE';
