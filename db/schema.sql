-- PostgreSQL schema of the tables the jobs reach, standing in for the product's SQL Server database.
-- Unquoted names fold to lower case, so the code's CDR.APFEE is cdr.apfee. Key generators are
-- sequences named by the key column's RefTable, starting at 2; key 1 (or code ' ') is the null record.

-- SQL Server functions that the given SQL and column defaults use.
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp AS $$ SELECT localtimestamp $$ LANGUAGE sql;
CREATE OR REPLACE FUNCTION isnull(anyelement, anyelement) RETURNS anyelement AS $$ SELECT COALESCE($1, $2) $$ LANGUAGE sql;

CREATE SCHEMA IF NOT EXISTS cdr;
CREATE TABLE cdr.ap (
  billacctkey integer,
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  cdrprodfamily integer,
  cdrkey integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (apkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_ap START 2;
INSERT INTO cdr.ap (apkey) VALUES (1);
CREATE TABLE cdr.apbgtno (
  addby varchar(30),
  adddttm timestamp,
  code varchar(24),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.apbgtno (code) VALUES (' ');
CREATE TABLE cdr.apbillacctchnglog (
  acctchangetransfertype integer,
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  apbillacctchnglogkey integer,
  comments text,
  frombillacctkey integer,
  modby varchar(30),
  moddttm timestamp,
  tobillacctkey integer,
  xfertrnflag varchar(1),
  PRIMARY KEY (apbillacctchnglogkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apbillacctchnglog START 2;
INSERT INTO cdr.apbillacctchnglog (apbillacctchnglogkey) VALUES (1);
CREATE TABLE cdr.apcust (
  addby varchar(255),
  adddttm timestamp,
  apkey integer,
  modby varchar(255),
  moddttm timestamp,
  servno integer,
  apcustkey integer,
  PRIMARY KEY (apcustkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apcust START 2;
CREATE TABLE cdr.apfee (
  billacctkey integer,
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  apfeekey integer,
  appldby varchar(12),
  applddttm timestamp,
  billno integer,
  bgtnokey integer,
  cdrprodfamily integer,
  comments text,
  comments_search varchar(2000),
  feecode varchar(20),
  feedesc varchar(40),
  stat varchar(1),
  apfeetypekey integer,
  feetypeversionkey integer,
  initdepfeekey integer,
  liened varchar(1),
  cmptrgen varchar(1),
  hideinappl varchar(1),
  refundable varchar(1),
  waivable varchar(1),
  waived varchar(1),
  modby varchar(30),
  moddttm timestamp,
  paiddttm timestamp,
  payord smallint,
  pnapfeekey integer,
  pnrvrunkey integer,
  penrunkey integer,
  qty double precision,
  srcbgtnokey integer,
  amt numeric(19,4),
  val numeric(19,4),
  PRIMARY KEY (apfeekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apfee START 2;
INSERT INTO cdr.apfee (apfeekey) VALUES (1);
CREATE TABLE cdr.apfeeadjreas (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.apfeeadjreas (code) VALUES (' ');
CREATE TABLE cdr.apfoundation (
  addby varchar(30),
  adddttm timestamp,
  code varchar(6),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.apfoundation (code) VALUES (' ');
CREATE TABLE cdr.apgrp (
  addby varchar(30),
  adddttm timestamp,
  apgrpkey integer,
  apgrpname varchar(50),
  cdrprodfamily integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (apgrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apgrp START 2;
CREATE TABLE cdr.apgrplink (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  apgrpkey integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (apkey, apgrpkey)
);
CREATE TABLE cdr.apincdlnk (
  addby varchar(30),
  adddttm timestamp,
  application integer,
  applincidkey integer,
  incident integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (applincidkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apincdlnk START 2;
INSERT INTO cdr.apincdlnk (applincidkey) VALUES (1);
CREATE TABLE cdr.appayment (
  addby varchar(30),
  adddttm timestamp,
  amtconf numeric(19,4),
  apkey integer,
  cardauth varchar(12),
  cardbank varchar(50),
  cardexpdt timestamp,
  cardname varchar(82),
  cardno varchar(30),
  cardtype varchar(30),
  checkname varchar(82),
  checkbank varchar(50),
  checkno varchar(30),
  checkid varchar(20),
  comments varchar(300),
  confdttm timestamp,
  cntctkey integer,
  escrowacctkey integer,
  escrowno varchar(10),
  escrowtrnno integer,
  modby varchar(30),
  moddttm timestamp,
  miscissued varchar(12),
  miscrefno varchar(12),
  misctype varchar(10),
  payamt numeric(19,4),
  paydttm timestamp,
  paymentdistribution integer,
  appaykey integer,
  paymentmethod integer,
  paymethod varchar(6),
  stat varchar(1),
  regtranno integer,
  srcbgtnokey integer,
  takenby varchar(12),
  PRIMARY KEY (appaykey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_appayment START 2;
INSERT INTO cdr.appayment (appaykey) VALUES (1);
CREATE TABLE cdr.apprcl (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  apprclkey integer,
  modby varchar(30),
  moddttm timestamp,
  prclkey integer,
  PRIMARY KEY (apprclkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apprcl START 2;
CREATE TABLE cdr.approp (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  appropkey integer,
  modby varchar(30),
  moddttm timestamp,
  propkey integer,
  PRIMARY KEY (appropkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_approp START 2;
CREATE TABLE cdr.aprefundtrn (
  addby varchar(255),
  adddttm timestamp,
  amtconf numeric(19,4),
  apkey integer,
  cardauth varchar(255),
  cardbank varchar(255),
  cardexpdt timestamp,
  cardname varchar(255),
  cardno varchar(255),
  cardtype varchar(255),
  checkbank varchar(255),
  checkno varchar(255),
  comments varchar(255),
  confdttm timestamp,
  cntctkey integer,
  escrowacctkey integer,
  escrowno varchar(255),
  escrowtrnno integer,
  modby varchar(255),
  moddttm timestamp,
  paymentmethod integer,
  paymethod varchar(255),
  refundamt numeric(19,4),
  stat varchar(255),
  aprfndtrnno integer,
  regtranno integer,
  srcbgtnokey integer,
  trnemp varchar(255),
  trndttm timestamp,
  PRIMARY KEY (aprfndtrnno)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_aprefundtrn START 2;
INSERT INTO cdr.aprefundtrn (aprfndtrnno) VALUES (1);
CREATE TABLE cdr.aprelatedlink (
  addby varchar(30),
  adddttm timestamp,
  apkey1 integer,
  apkey2 integer,
  applicationrelatedlinkkey integer,
  capacity varchar(10),
  comments text,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (applicationrelatedlinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_aprelatedlink START 2;
CREATE TABLE cdr.aproomfloortype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(6),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.aproomfloortype (code) VALUES (' ');
CREATE TABLE cdr.apschrun (
  addby varchar(30),
  adddttm timestamp,
  billdt timestamp,
  deldt timestamp,
  duedt timestamp,
  runkey integer,
  schmkey integer,
  billmemo varchar(30),
  modby varchar(30),
  moddttm timestamp,
  rundt timestamp,
  deldtto timestamp,
  reversekey integer,
  compdttm timestamp,
  runtype varchar(1),
  PRIMARY KEY (runkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apschrun START 2;
INSERT INTO cdr.apschrun (runkey) VALUES (1);
CREATE TABLE cdr.apsoiltype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(4),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.apsoiltype (code) VALUES (' ');
CREATE TABLE cdr.apsusys (
  addby varchar(30),
  adddttm timestamp,
  bldgirautoassignfailedlogtype varchar(10),
  caseirautoassignfailedlogtype varchar(10),
  cashbgtnokey integer,
  rndbgtnokey integer,
  cdrprodfamily integer,
  autocon varchar(1),
  modby varchar(30),
  moddttm timestamp,
  licirautoassignfailedlogtype varchar(10),
  overbgtnokey integer,
  planirautoassignfailedlogtype varchar(10),
  projirautoassignfailedlogtype varchar(10),
  propertyoption integer,
  revbgtnokey integer,
  showasset varchar(1),
  starttab smallint,
  tradeirautoassignfailedlogtype varchar(10),
  useirautoassignfailedlogtype varchar(10),
  PRIMARY KEY (cdrprodfamily)
);
CREATE TABLE cdr.apsuvltn (
  addby varchar(30),
  adddttm timestamp,
  cnsttype varchar(10),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  mult double precision,
  usegrp varchar(10),
  usesqt varchar(1),
  modifier varchar(10),
  suvltnkey integer,
  PRIMARY KEY (suvltnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apsuvltn START 2;
INSERT INTO cdr.apsuvltn (suvltnkey) VALUES (1);
CREATE TABLE cdr.aptrn (
  addby varchar(30),
  adddttm timestamp,
  adjreas varchar(10),
  trnamt numeric(19,4),
  apkey integer,
  appaykey integer,
  aprfndtrnno integer,
  auth varchar(10),
  bgtnokey integer,
  cdrprodfamily integer,
  comments varchar(300),
  dscfeekey integer,
  reftrnno integer,
  apfeekey integer,
  modby varchar(30),
  moddttm timestamp,
  needsjournal varchar(1),
  xfrapkey integer,
  trnby varchar(12),
  trndttm timestamp,
  aptrnno integer,
  trntype varchar(4),
  PRIMARY KEY (aptrnno)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_aptrn START 2;
INSERT INTO cdr.aptrn (aptrnno) VALUES (1);
CREATE TABLE cdr.aptrnauth (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.aptrnauth (code) VALUES (' ');
CREATE TABLE cdr.apvltn (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  bldgarea double precision,
  calcvltn numeric(19,4),
  comments text,
  comments_search varchar(2000),
  modby varchar(30),
  moddttm timestamp,
  apvltnkey integer,
  suvltnkey integer,
  PRIMARY KEY (apvltnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apvltn START 2;
INSERT INTO cdr.apvltn (apvltnkey) VALUES (1);
CREATE TABLE cdr.apvltndt (
  addby varchar(255),
  adddttm timestamp,
  comments text,
  comments_search varchar(255),
  dtltype varchar(255),
  type varchar(255),
  modby varchar(255),
  moddttm timestamp,
  qty double precision,
  apvltnkey integer,
  vltndtlkey integer,
  PRIMARY KEY (vltndtlkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apvltndt START 2;
INSERT INTO cdr.apvltndt (vltndtlkey) VALUES (1);
CREATE TABLE cdr.attchmtap (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  attchmtkey integer,
  defattchmt varchar(1),
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (apkey, attchmtkey)
);
CREATE TABLE cdr.bond (
  addby varchar(255),
  adddttm timestamp,
  bondclass varchar(255),
  bondkey integer,
  bondno varchar(255),
  bondtype varchar(255),
  comments text,
  comments_search varchar(255),
  expdt timestamp,
  modby varchar(255),
  moddttm timestamp,
  policybond varchar(255),
  recdby varchar(255),
  recddttm timestamp,
  PRIMARY KEY (bondkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_bond START 2;
INSERT INTO cdr.bond (bondkey) VALUES (1);
CREATE TABLE cdr.bondappl (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  bondkey integer,
  bondapplkey integer,
  comments text,
  comments_search varchar(2000),
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (bondapplkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_bondappl START 2;
INSERT INTO cdr.bondappl (bondapplkey) VALUES (1);
CREATE TABLE cdr.bondcntc (
  addby varchar(30),
  adddttm timestamp,
  bondkey integer,
  bondcntkey integer,
  capacity varchar(10),
  comments text,
  comments_search varchar(2000),
  cntctkey integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (bondcntkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_bondcntc START 2;
INSERT INTO cdr.bondcntc (bondcntkey) VALUES (1);
CREATE TABLE cdr.bondcntccapacity (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.bondcntccapacity (code) VALUES (' ');
CREATE TABLE cdr.bondtrn (
  addby varchar(255),
  adddttm timestamp,
  amount numeric(19,4),
  apkey integer,
  appldby varchar(255),
  applddttm timestamp,
  bondkey integer,
  bondtrnkey integer,
  clsdt timestamp,
  comments text,
  comments_search varchar(255),
  itemtype varchar(255),
  modby varchar(255),
  moddttm timestamp,
  bondtrntype varchar(255),
  PRIMARY KEY (bondtrnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_bondtrn START 2;
INSERT INTO cdr.bondtrn (bondtrnkey) VALUES (1);
CREATE TABLE cdr.bondtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.bondtype (code) VALUES (' ');
CREATE TABLE cdr.cdrjournalsetup (
  addby varchar(30),
  adddttm timestamp,
  crbgtnofrmla integer,
  debgtnofrmla integer,
  feetrntype smallint,
  journalsetupkey integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (journalsetupkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_cdrjournalsetup START 2;
INSERT INTO cdr.cdrjournalsetup (journalsetupkey) VALUES (1);
CREATE TABLE cdr.commonplancopy (
  addby varchar(30),
  adddttm timestamp,
  commonplancopykey integer,
  contactkey integer,
  copyid varchar(30),
  copyno integer,
  copystatus integer,
  copystatusdttm timestamp,
  currentloc varchar(30),
  currentlocdttm timestamp,
  description text,
  modby varchar(30),
  moddttm timestamp,
  outsource varchar(30),
  plancopytype varchar(10),
  reviewer varchar(12),
  version varchar(30),
  PRIMARY KEY (commonplancopykey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_commonplancopy START 2;
CREATE TABLE cdr.feeratetablecalculationdetail (
  addby varchar(30),
  adddttm timestamp,
  calculationdatetime timestamp,
  calculationdetailkey bigint,
  apfeekey integer,
  feeratetablecalculationdetakey integer,
  feetypeversionkey integer,
  modby varchar(30),
  moddttm timestamp,
  ratetableeffdate timestamp,
  wasminchargeapplied varchar(1),
  PRIMARY KEY (feeratetablecalculationdetakey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_feeratetablecalculationdet START 2;
INSERT INTO cdr.feeratetablecalculationdetail (feeratetablecalculationdetakey) VALUES (1);
CREATE TABLE cdr.feetype (
  acctprefix varchar(10),
  addby varchar(30),
  adddttm timestamp,
  atcostusedfor integer,
  autopay varchar(1),
  ordering smallint,
  cdrproductfamily integer,
  comments text,
  comments_search varchar(2000),
  destbgtnokey integer,
  dpdesc varchar(300),
  effdate timestamp,
  expdate timestamp,
  feeclass integer,
  feecode varchar(20),
  feedesc varchar(40),
  feegroup varchar(10),
  feetypekey integer,
  initialdepfeetypekey integer,
  refundable varchar(1),
  surc varchar(1),
  waivable varchar(1),
  modby varchar(30),
  moddttm timestamp,
  paymentmethodflag integer,
  payord smallint,
  srcbgtnokey integer,
  useinjobestimation varchar(1),
  versiondatebind varchar(300),
  versiondatemoniker varchar(300),
  PRIMARY KEY (feetypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_feetype START 2;
INSERT INTO cdr.feetype (feetypekey) VALUES (1);
CREATE TABLE cdr.feetypelineitemsetup (
  addby varchar(255),
  adddttm timestamp,
  cdrprodfamily integer,
  feetypekey integer,
  feetypelineitemsetupkey integer,
  modby varchar(255),
  moddttm timestamp,
  lineitemsetupkey integer,
  PRIMARY KEY (feetypelineitemsetupkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_feetypelineitemsetup START 2;
CREATE TABLE cdr.feetypeversion (
  addby varchar(30),
  adddttm timestamp,
  effdate timestamp,
  feetypekey integer,
  feetypeversionkey integer,
  modby varchar(30),
  moddttm timestamp,
  maxfeeamt numeric(19,4),
  minbalance numeric(19,4),
  minbalancecalctype integer,
  minbalancefrmla integer,
  minfeeamt numeric(19,4),
  qty double precision,
  quantitycalctype integer,
  qtyfrmla integer,
  usemaxfeeamt varchar(1),
  useminfeeamt varchar(1),
  value double precision,
  valuecalctype integer,
  valuefrmla integer,
  valueratecodekey integer,
  valueratetblfrmlakey integer,
  PRIMARY KEY (feetypeversionkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_feetypeversion START 2;
INSERT INTO cdr.feetypeversion (feetypeversionkey) VALUES (1);
CREATE TABLE cdr.plancopy (
  addby varchar(255),
  adddttm timestamp,
  apkey integer,
  commonplancopy integer,
  modby varchar(255),
  moddttm timestamp,
  plancopykey integer,
  PRIMARY KEY (plancopykey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_plancopy START 2;
CREATE TABLE cdr.plancopylocation (
  addby varchar(255),
  adddttm timestamp,
  code varchar(255),
  descript varchar(255),
  effdate timestamp,
  expdate timestamp,
  singleplan varchar(255),
  modby varchar(255),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.plancopylocation (code) VALUES (' ');
CREATE TABLE cdr.plancopylog (
  plancopylogkey varchar(255),
  PRIMARY KEY (plancopylogkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_plancopylog START 2;
CREATE TABLE cdr.plancopyreview (
  addby varchar(30),
  adddttm timestamp,
  apbldgreviewkey integer,
  modby varchar(30),
  moddttm timestamp,
  plancopykey integer,
  plancopyreviewkey integer,
  applanreviewkey integer,
  approjreviewkey integer,
  apusereviewkey integer,
  PRIMARY KEY (plancopyreviewkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_plancopyreview START 2;
CREATE TABLE cdr.relationcapacity (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.relationcapacity (code) VALUES (' ');
CREATE TABLE cdr.siterelationship (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.siterelationship (code) VALUES (' ');
CREATE TABLE cdr.sitestatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.sitestatus (code) VALUES (' ');
CREATE TABLE cdr.apdeptcode (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.apdeptcode (code) VALUES (' ');
