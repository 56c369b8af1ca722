-- PostgreSQL schema of the tables the jobs reach, standing in for the product's SQL Server database.
-- Unquoted names fold to lower case, so the code's CDR.APFEE is cdr.apfee. Key generators are
-- sequences named by the key column's RefTable, starting at 2; key 1 (or code ' ') is the null record.

-- SQL Server functions that the given SQL and column defaults use.
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp AS $$ SELECT localtimestamp $$ LANGUAGE sql;
CREATE OR REPLACE FUNCTION isnull(anyelement, anyelement) RETURNS anyelement AS $$ SELECT COALESCE($1, $2) $$ LANGUAGE sql;

CREATE SCHEMA IF NOT EXISTS cdr;
CREATE TABLE IF NOT EXISTS cdr.ap (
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
INSERT INTO cdr.ap (apkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apbgtno (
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
INSERT INTO cdr.apbgtno (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apbillacctchnglog (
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
INSERT INTO cdr.apbillacctchnglog (apbillacctchnglogkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apcust (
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
CREATE TABLE IF NOT EXISTS cdr.apfee (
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
INSERT INTO cdr.apfee (apfeekey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apfeeadjreas (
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
INSERT INTO cdr.apfeeadjreas (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apfoundation (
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
INSERT INTO cdr.apfoundation (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apgrp (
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
CREATE TABLE IF NOT EXISTS cdr.apgrplink (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  apgrpkey integer,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (apkey, apgrpkey)
);
CREATE TABLE IF NOT EXISTS cdr.apincdlnk (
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
INSERT INTO cdr.apincdlnk (applincidkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.appayment (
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
INSERT INTO cdr.appayment (appaykey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apprcl (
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
CREATE TABLE IF NOT EXISTS cdr.approp (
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
CREATE TABLE IF NOT EXISTS cdr.aprefundtrn (
  addby varchar(30),
  adddttm timestamp,
  amtconf numeric(19,4),
  apkey integer,
  cardauth varchar(12),
  cardbank varchar(30),
  cardexpdt timestamp,
  cardname varchar(30),
  cardno varchar(30),
  cardtype varchar(30),
  checkbank varchar(30),
  checkno varchar(30),
  comments varchar(300),
  confdttm timestamp,
  cntctkey integer,
  escrowacctkey integer,
  escrowno varchar(10),
  escrowtrnno integer,
  modby varchar(30),
  moddttm timestamp,
  paymentmethod integer,
  paymethod varchar(6),
  refundamt numeric(19,4),
  stat varchar(1),
  aprfndtrnno integer,
  regtranno integer,
  srcbgtnokey integer,
  trnemp varchar(12),
  trndttm timestamp,
  PRIMARY KEY (aprfndtrnno)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_aprefundtrn START 2;
INSERT INTO cdr.aprefundtrn (aprfndtrnno) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.aprelatedlink (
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
CREATE TABLE IF NOT EXISTS cdr.aproomfloortype (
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
INSERT INTO cdr.aproomfloortype (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apschrun (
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
INSERT INTO cdr.apschrun (runkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apsoiltype (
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
INSERT INTO cdr.apsoiltype (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apsumod (
  addby varchar(30),
  adddttm timestamp,
  code varchar(10),
  comments text,
  comments_search varchar(2000),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  modifier double precision,
  PRIMARY KEY (code)
);
INSERT INTO cdr.apsumod (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apsusys (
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
CREATE TABLE IF NOT EXISTS cdr.apsuvltn (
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
INSERT INTO cdr.apsuvltn (suvltnkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.aptrn (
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
INSERT INTO cdr.aptrn (aptrnno) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.aptrnauth (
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
INSERT INTO cdr.aptrnauth (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apvltn (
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
INSERT INTO cdr.apvltn (apvltnkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.apvltndt (
  addby varchar(30),
  adddttm timestamp,
  comments text,
  comments_search varchar(2000),
  dtltype varchar(6),
  type varchar(10),
  modby varchar(30),
  moddttm timestamp,
  qty double precision,
  apvltnkey integer,
  vltndtlkey integer,
  PRIMARY KEY (vltndtlkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_apvltndt START 2;
INSERT INTO cdr.apvltndt (vltndtlkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.attchmtap (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  attchmtkey integer,
  defattchmt varchar(1),
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (apkey, attchmtkey)
);
CREATE TABLE IF NOT EXISTS cdr.bond (
  addby varchar(30),
  adddttm timestamp,
  bondclass varchar(10),
  bondkey integer,
  bondno varchar(30),
  bondtype varchar(10),
  comments text,
  comments_search varchar(2000),
  expdt timestamp,
  modby varchar(30),
  moddttm timestamp,
  policybond varchar(30),
  recdby varchar(12),
  recddttm timestamp,
  PRIMARY KEY (bondkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_bond START 2;
INSERT INTO cdr.bond (bondkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.bondappl (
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
INSERT INTO cdr.bondappl (bondapplkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.bondcntc (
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
INSERT INTO cdr.bondcntc (bondcntkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.bondcntccapacity (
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
INSERT INTO cdr.bondcntccapacity (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.bondtrn (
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
INSERT INTO cdr.bondtrn (bondtrnkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.bondtype (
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
INSERT INTO cdr.bondtype (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.cdrjournalsetup (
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
INSERT INTO cdr.cdrjournalsetup (journalsetupkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.commonplancopy (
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
CREATE TABLE IF NOT EXISTS cdr.feeratetablecalculationdetail (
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
INSERT INTO cdr.feeratetablecalculationdetail (feeratetablecalculationdetakey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.feetype (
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
INSERT INTO cdr.feetype (feetypekey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.feetypelineitemsetup (
  addby varchar(30),
  adddttm timestamp,
  cdrprodfamily integer,
  feetypekey integer,
  feetypelineitemsetupkey integer,
  modby varchar(30),
  moddttm timestamp,
  lineitemsetupkey integer,
  PRIMARY KEY (feetypelineitemsetupkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_feetypelineitemsetup START 2;
CREATE TABLE IF NOT EXISTS cdr.feetypeversion (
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
INSERT INTO cdr.feetypeversion (feetypeversionkey) VALUES (1) ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.plancopy (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  commonplancopy integer,
  modby varchar(30),
  moddttm timestamp,
  plancopykey integer,
  PRIMARY KEY (plancopykey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_plancopy START 2;
CREATE TABLE IF NOT EXISTS cdr.plancopylocation (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  singleplan varchar(1),
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.plancopylocation (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.plancopylog (
  addby varchar(30),
  adddttm timestamp,
  apkey integer,
  bytype varchar(1),
  comments text,
  commonplancopykey integer,
  contactkey integer,
  modby varchar(30),
  moddttm timestamp,
  planlocation varchar(30),
  chkdttm timestamp,
  outsource varchar(30),
  plancopylogkey integer,
  reviewer varchar(12),
  status varchar(1),
  version varchar(30),
  PRIMARY KEY (plancopylogkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr.zeq_plancopylog START 2;
CREATE TABLE IF NOT EXISTS cdr.plancopyreview (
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
CREATE TABLE IF NOT EXISTS cdr.relationcapacity (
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
INSERT INTO cdr.relationcapacity (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.siterelationship (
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
INSERT INTO cdr.siterelationship (code) VALUES (' ') ON CONFLICT DO NOTHING;
CREATE TABLE IF NOT EXISTS cdr.sitestatus (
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
INSERT INTO cdr.sitestatus (code) VALUES (' ') ON CONFLICT DO NOTHING;

-- The code tables whose classes this project adds (the eight standard columns, key CODE, null
-- record ' ').
CREATE TABLE cdr.bondclass (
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
INSERT INTO cdr.bondclass (code) VALUES (' ');
CREATE TABLE cdr.bondtrntype (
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
INSERT INTO cdr.bondtrntype (code) VALUES (' ');
CREATE TABLE cdr.plancopytype (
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
INSERT INTO cdr.plancopytype (code) VALUES (' ');
CREATE TABLE cdr.plancopyoutsource (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr.plancopyoutsource (code) VALUES (' ');
CREATE TABLE cdr.apusegroup (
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
INSERT INTO cdr.apusegroup (code) VALUES (' ');
CREATE TABLE cdr.apconstructiontype (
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
INSERT INTO cdr.apconstructiontype (code) VALUES (' ');
CREATE TABLE cdr.feegroup (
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
INSERT INTO cdr.feegroup (code) VALUES (' ');

-- The framework's event handlers (formulas), and the department code table.
CREATE SCHEMA IF NOT EXISTS core;
CREATE TABLE core.eventhandler (
  handlerkey integer,
  handlerdisplayname varchar(100),
  PRIMARY KEY (handlerkey)
);
CREATE SEQUENCE IF NOT EXISTS core.zeq_eventhandler START 2;
INSERT INTO core.eventhandler (handlerkey) VALUES (1);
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

-- Tables of the other modules' stand-ins (stubs/Welririx.Resources, Billing, Cashiering, CRM, Property,
-- Incident, WorkManagement, Core.Attachments and the CDR family modules), as their SchemaTables declare them,
-- and the family tables that only the given SQL reads (inspections, case reviews and hearings).
-- Key 1 (or code ' ') is the null record; sequences start at 2.

CREATE SCHEMA IF NOT EXISTS billing;
CREATE SCHEMA IF NOT EXISTS cashiering;
CREATE SCHEMA IF NOT EXISTS cdr_building;
CREATE SCHEMA IF NOT EXISTS cdr_businesslicense;
CREATE SCHEMA IF NOT EXISTS cdr_codeenforcement;
CREATE SCHEMA IF NOT EXISTS cdr_planning;
CREATE SCHEMA IF NOT EXISTS cdr_project;
CREATE SCHEMA IF NOT EXISTS cdr_tradelicense;
CREATE SCHEMA IF NOT EXISTS cdr_use;
CREATE SCHEMA IF NOT EXISTS core_attachments;
CREATE SCHEMA IF NOT EXISTS crm;
CREATE SCHEMA IF NOT EXISTS incident;
CREATE SCHEMA IF NOT EXISTS property;
CREATE SCHEMA IF NOT EXISTS resources;
CREATE SCHEMA IF NOT EXISTS workmanagement;

CREATE TABLE billing.account (
  accountkey integer,
  number varchar(30),
  accttype smallint,
  cntctkey integer,
  identkey integer,
  locationkey integer,
  active varchar(1),
  PRIMARY KEY (accountkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_account START 2;
INSERT INTO billing.account (accountkey) VALUES (1);
CREATE TABLE billing.acctactivity (
  acctactivitykey integer,
  accountkey integer,
  apfeekey integer,
  lineitemsetupkey integer,
  PRIMARY KEY (acctactivitykey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_acctactivity START 2;
CREATE TABLE billing.log (
  logkey integer,
  accountkey integer,
  logtype varchar(30),
  comments varchar(2000),
  enteredby varchar(30),
  logdttm timestamp,
  PRIMARY KEY (logkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_log START 2;
CREATE TABLE billing.logtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO billing.logtype (code) VALUES (' ');
CREATE TABLE billing.bill (
  billkey integer,
  accountkey integer,
  billtypekey integer,
  PRIMARY KEY (billkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_bill START 2;
INSERT INTO billing.bill (billkey) VALUES (1);
CREATE TABLE billing.lineitem (
  lineitemkey bigint,
  billkey integer,
  lineitemsetupkey integer,
  amount numeric(19,4),
  PRIMARY KEY (lineitemkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_lineitem START 2;
INSERT INTO billing.lineitem (lineitemkey) VALUES (1);
CREATE TABLE billing.adjustment (
  adjustmentkey integer,
  accountkey integer,
  fullypaid varchar(1),
  adjdttm timestamp,
  adjby varchar(30),
  adjsetupkey integer,
  statusdttm timestamp,
  billtypekey integer,
  lineitemkey bigint,
  transactiondesignator integer,
  amount numeric(19,4),
  PRIMARY KEY (adjustmentkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_adjustment START 2;
CREATE TABLE billing.penalty (
  penaltykey integer,
  lineitemkey bigint,
  amount numeric(19,4),
  waived varchar(1),
  PRIMARY KEY (penaltykey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_penalty START 2;
CREATE TABLE billing.billtype (
  billtypekey integer,
  billtype varchar(30),
  descript varchar(300),
  effdate timestamp,
  PRIMARY KEY (billtypekey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_billtype START 2;
INSERT INTO billing.billtype (billtypekey) VALUES (1);
CREATE TABLE billing.billtypelisetup (
  billtypelisetupkey integer,
  billtypekey integer,
  lineitemsetupkey integer,
  PRIMARY KEY (billtypelisetupkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_billtypelisetup START 2;
CREATE TABLE billing.lineitemsetup (
  lineitemsetupkey integer,
  code varchar(30),
  descript varchar(300),
  printtext varchar(300),
  effdate timestamp,
  expdate timestamp,
  typeindicator integer,
  billingfamily integer,
  delinqexempt varchar(1),
  defadjsetupkey integer,
  PRIMARY KEY (lineitemsetupkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_lineitemsetup START 2;
INSERT INTO billing.lineitemsetup (lineitemsetupkey) VALUES (1);
CREATE TABLE billing.payment (
  paykey integer,
  amount numeric(19,4),
  method varchar(30),
  status varchar(4),
  paydttm timestamp,
  cntctkey integer,
  escrowacctkey integer,
  escrowtrnno integer,
  batchkey integer,
  billtype integer,
  reversalcode varchar(30),
  drawertranno integer,
  PRIMARY KEY (paykey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_payment START 2;
INSERT INTO billing.payment (paykey) VALUES (1);
CREATE TABLE billing.paybatch (
  batchkey integer,
  number varchar(30),
  batchstatus integer,
  autopost varchar(1),
  PRIMARY KEY (batchkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_paybatch START 2;
INSERT INTO billing.paybatch (batchkey) VALUES (1);
CREATE TABLE billing.refund (
  refundkey integer,
  refundamt numeric(19,4),
  PRIMARY KEY (refundkey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_refund START 2;
INSERT INTO billing.refund (refundkey) VALUES (1);
CREATE TABLE billing.payreversalcode (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO billing.payreversalcode (code) VALUES (' ');
CREATE TABLE billing.accttran (
  accttrankey integer,
  accountkey integer,
  apfeekey integer,
  lineitemkey bigint,
  paykey integer,
  refundkey integer,
  tranamt numeric(19,4),
  transactiontype integer,
  transactiondesignator integer,
  trandttm timestamp,
  tranby varchar(30),
  billtypekey integer,
  lineitemsetupkey integer,
  reason varchar(30),
  comments varchar(2000),
  PRIMARY KEY (accttrankey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_accttran START 2;
CREATE TABLE billing.deptran (
  deptrankey integer,
  accountkey integer,
  apfeekey integer,
  lineitemkey bigint,
  paykey integer,
  refundkey integer,
  tranamt numeric(19,4),
  transactiontype integer,
  transactiondesignator integer,
  trandttm timestamp,
  tranby varchar(30),
  billtypekey integer,
  lineitemsetupkey integer,
  reason varchar(30),
  comments varchar(2000),
  PRIMARY KEY (deptrankey)
);
CREATE SEQUENCE IF NOT EXISTS billing.zeq_deptran START 2;
CREATE TABLE cdr_building.bldgappl (
  apbldgkey integer,
  apkey integer,
  apno varchar(30),
  apbldgdefnkey integer,
  apbldgprocessstatekey integer,
  stat varchar(30),
  apname varchar(120),
  location varchar(300),
  addrkey integer,
  prclkey integer,
  propkey integer,
  PRIMARY KEY (apbldgkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgappl START 2;
INSERT INTO cdr_building.bldgappl (apbldgkey) VALUES (1);
CREATE TABLE cdr_building.bldgappltype (
  apbldgdefnkey integer,
  aptype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (apbldgdefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgappltype START 2;
INSERT INTO cdr_building.bldgappltype (apbldgdefnkey) VALUES (1);
CREATE TABLE cdr_building.bldgprocessstate (
  apbldgprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (apbldgprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgprocessstate START 2;
INSERT INTO cdr_building.bldgprocessstate (apbldgprocessstatekey) VALUES (1);
CREATE TABLE cdr_building.bldgappldetail (
  apbldgdetailkey integer,
  apbldgkey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apbldgdetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgappldetail START 2;
CREATE TABLE cdr_building.bldgapplicant (
  apbldgapplicantkey integer,
  apbldgkey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  PRIMARY KEY (apbldgapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgapplicant START 2;
INSERT INTO cdr_building.bldgapplicant (apbldgapplicantkey) VALUES (1);
CREATE TABLE cdr_building.bldgparentchild (
  bldgparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (bldgparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgparentchild START 2;
CREATE TABLE cdr_building.bldgsuperapproval (
  bldgsuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (bldgsuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgsuperapproval START 2;
CREATE TABLE cdr_building.bldgfeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_building.bldgfeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_building.bldgreview (
  apbldgreviewkey integer,
  apbldgkey integer,
  apbldgreviewtypekey integer,
  assignedto varchar(30),
  result varchar(30),
  PRIMARY KEY (apbldgreviewkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgreview START 2;
INSERT INTO cdr_building.bldgreview (apbldgreviewkey) VALUES (1);
CREATE TABLE cdr_building.bldgplanappl (
  bldgplanapplkey integer,
  apbldgkey integer,
  applankey integer,
  PRIMARY KEY (bldgplanapplkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgplanappl START 2;
CREATE TABLE cdr_building.bldgfiltergrp (
  bldgfiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (bldgfiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgfiltergrp START 2;
INSERT INTO cdr_building.bldgfiltergrp (bldgfiltergrpkey) VALUES (1);
CREATE TABLE cdr_building.bldgworktypegrplink (
  bldgworktypegrplinkkey integer,
  filtergrp integer,
  worktype varchar(30),
  PRIMARY KEY (bldgworktypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgworktypegrplink START 2;
CREATE TABLE cdr_building.bldgocctypegrplink (
  bldgocctypegrplinkkey integer,
  filtergrp integer,
  occtype varchar(30),
  PRIMARY KEY (bldgocctypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgocctypegrplink START 2;
CREATE TABLE cdr_building.bldginspresgrplink (
  bldginspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (bldginspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldginspresgrplink START 2;
CREATE TABLE cdr_building.bldgrevresgrplink (
  bldgrevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (bldgrevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgrevresgrplink START 2;
CREATE TABLE cdr_building.bldgappltypegrplink (
  bldgappltypegrplinkkey integer,
  filtergrp integer,
  appltypekey integer,
  PRIMARY KEY (bldgappltypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgappltypegrplink START 2;
CREATE TABLE cdr_building.bldginsptypegrplink (
  bldginsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (bldginsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldginsptypegrplink START 2;
CREATE TABLE cdr_building.bldgrevtypegrplink (
  bldgrevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (bldgrevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgrevtypegrplink START 2;
CREATE TABLE cdr_building.bldgapplworkgrplink (
  bldgapplworkgrplinkkey integer,
  applworkgrp integer,
  workoccfiltergrp integer,
  PRIMARY KEY (bldgapplworkgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgapplworkgrplink START 2;
CREATE TABLE cdr_building.bldginsptype (
  apbldginsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apbldginsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldginsptype START 2;
INSERT INTO cdr_building.bldginsptype (apbldginsptypekey) VALUES (1);
CREATE TABLE cdr_building.bldgreviewtype (
  apbldgreviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apbldgreviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgreviewtype START 2;
INSERT INTO cdr_building.bldgreviewtype (apbldgreviewtypekey) VALUES (1);
CREATE TABLE cdr_building.bldglogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_building.bldglogtype (code) VALUES (' ');
CREATE TABLE cdr_building.bldgstatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_building.bldgstatus (code) VALUES (' ');
CREATE TABLE cdr_building.bldginspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_building.bldginspresult (code) VALUES (' ');
CREATE TABLE cdr_building.bldgrevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_building.bldgrevresult (code) VALUES (' ');
CREATE TABLE cdr_building.bldgworktype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_building.bldgworktype (code) VALUES (' ');
CREATE TABLE cdr_building.bldgoccupancytype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_building.bldgoccupancytype (code) VALUES (' ');
CREATE TABLE cdr_businesslicense.licendr (
  aplicendrkey integer,
  PRIMARY KEY (aplicendrkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licendr START 2;
INSERT INTO cdr_businesslicense.licendr (aplicendrkey) VALUES (1);
CREATE TABLE cdr_businesslicense.endractivity (
  endractivitykey integer,
  aplicendrkey integer,
  activitytype integer,
  activitykey integer,
  PRIMARY KEY (endractivitykey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_endractivity START 2;
CREATE TABLE cdr_businesslicense.licfiltergrp (
  licfiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (licfiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licfiltergrp START 2;
INSERT INTO cdr_businesslicense.licfiltergrp (licfiltergrpkey) VALUES (1);
CREATE TABLE cdr_businesslicense.licinspresgrplink (
  licinspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (licinspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licinspresgrplink START 2;
CREATE TABLE cdr_businesslicense.licrevresgrplink (
  licrevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (licrevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licrevresgrplink START 2;
CREATE TABLE cdr_businesslicense.licliccatgrplink (
  licliccatgrplinkkey integer,
  filtergrp integer,
  licensecategory varchar(30),
  PRIMARY KEY (licliccatgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licliccatgrplink START 2;
CREATE TABLE cdr_businesslicense.liclictypegrplink (
  liclictypegrplinkkey integer,
  filtergrp integer,
  lictypekey integer,
  PRIMARY KEY (liclictypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_liclictypegrplink START 2;
CREATE TABLE cdr_businesslicense.licinsptypegrplink (
  licinsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (licinsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licinsptypegrplink START 2;
CREATE TABLE cdr_businesslicense.licrevtypegrplink (
  licrevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (licrevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licrevtypegrplink START 2;
CREATE TABLE cdr_businesslicense.licinsptype (
  aplicinsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (aplicinsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licinsptype START 2;
INSERT INTO cdr_businesslicense.licinsptype (aplicinsptypekey) VALUES (1);
CREATE TABLE cdr_businesslicense.licreviewtype (
  aplicreviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (aplicreviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licreviewtype START 2;
INSERT INTO cdr_businesslicense.licreviewtype (aplicreviewtypekey) VALUES (1);
CREATE TABLE cdr_businesslicense.liclogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_businesslicense.liclogtype (code) VALUES (' ');
CREATE TABLE cdr_businesslicense.licstatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_businesslicense.licstatus (code) VALUES (' ');
CREATE TABLE cdr_businesslicense.licinspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_businesslicense.licinspresult (code) VALUES (' ');
CREATE TABLE cdr_businesslicense.licrevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_businesslicense.licrevresult (code) VALUES (' ');
CREATE TABLE cdr_businesslicense.liccategory (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_businesslicense.liccategory (code) VALUES (' ');
CREATE TABLE cdr_businesslicense.licappl (
  aplickey integer,
  apkey integer,
  licno varchar(30),
  aplicdefnkey integer,
  aplicprocessstatekey integer,
  stat varchar(30),
  busname varchar(120),
  PRIMARY KEY (aplickey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licappl START 2;
INSERT INTO cdr_businesslicense.licappl (aplickey) VALUES (1);
CREATE TABLE cdr_businesslicense.lictype (
  aplicdefnkey integer,
  licensetype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (aplicdefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_lictype START 2;
INSERT INTO cdr_businesslicense.lictype (aplicdefnkey) VALUES (1);
CREATE TABLE cdr_businesslicense.licprocessstate (
  aplicprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (aplicprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licprocessstate START 2;
INSERT INTO cdr_businesslicense.licprocessstate (aplicprocessstatekey) VALUES (1);
CREATE TABLE cdr_businesslicense.licappldetail (
  aplicdetailkey integer,
  aplickey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (aplicdetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licappldetail START 2;
CREATE TABLE cdr_businesslicense.licapplicant (
  aplicapplicantkey integer,
  aplickey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  contacttype integer,
  PRIMARY KEY (aplicapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licapplicant START 2;
INSERT INTO cdr_businesslicense.licapplicant (aplicapplicantkey) VALUES (1);
CREATE TABLE cdr_businesslicense.licparentchild (
  licparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (licparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licparentchild START 2;
CREATE TABLE cdr_businesslicense.licsuperapproval (
  licsuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (licsuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licsuperapproval START 2;
CREATE TABLE cdr_businesslicense.licfeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_businesslicense.licfeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caseinfo (
  apcasekey integer,
  apkey integer,
  caseno varchar(30),
  apcasedefnkey integer,
  apcaseprocessstatekey integer,
  stat varchar(30),
  casename varchar(120),
  location varchar(300),
  addrkey integer,
  prclkey integer,
  propkey integer,
  PRIMARY KEY (apcasekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseinfo START 2;
INSERT INTO cdr_codeenforcement.caseinfo (apcasekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.casetype (
  apcasedefnkey integer,
  casetype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (apcasedefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casetype START 2;
INSERT INTO cdr_codeenforcement.casetype (apcasedefnkey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caseprocessstate (
  apcaseprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (apcaseprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseprocessstate START 2;
INSERT INTO cdr_codeenforcement.caseprocessstate (apcaseprocessstatekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caseappldetail (
  apcasedetailkey integer,
  apcasekey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apcasedetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseappldetail START 2;
CREATE TABLE cdr_codeenforcement.caseapplicant (
  apcaseapplicantkey integer,
  apcasekey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  PRIMARY KEY (apcaseapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseapplicant START 2;
INSERT INTO cdr_codeenforcement.caseapplicant (apcaseapplicantkey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caseparentchild (
  caseparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (caseparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseparentchild START 2;
CREATE TABLE cdr_codeenforcement.casesuperapproval (
  casesuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (casesuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casesuperapproval START 2;
CREATE TABLE cdr_codeenforcement.casefeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_codeenforcement.casefeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.casefiltergrp (
  casefiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (casefiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casefiltergrp START 2;
INSERT INTO cdr_codeenforcement.casefiltergrp (casefiltergrpkey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caseinspresgrplink (
  caseinspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (caseinspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseinspresgrplink START 2;
CREATE TABLE cdr_codeenforcement.caserevresgrplink (
  caserevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (caserevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caserevresgrplink START 2;
CREATE TABLE cdr_codeenforcement.casehearresgrplink (
  casehearresgrplinkkey integer,
  filtergrp integer,
  hearres varchar(30),
  PRIMARY KEY (casehearresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casehearresgrplink START 2;
CREATE TABLE cdr_codeenforcement.casegroupgrplink (
  casegroupgrplinkkey integer,
  filtergrp integer,
  casegroup varchar(30),
  PRIMARY KEY (casegroupgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casegroupgrplink START 2;
CREATE TABLE cdr_codeenforcement.casetypegrplink (
  casetypegrplinkkey integer,
  filtergrp integer,
  casetypekey integer,
  PRIMARY KEY (casetypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casetypegrplink START 2;
CREATE TABLE cdr_codeenforcement.caseinsptypegrplink (
  caseinsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (caseinsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseinsptypegrplink START 2;
CREATE TABLE cdr_codeenforcement.caserevtypegrplink (
  caserevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (caserevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caserevtypegrplink START 2;
CREATE TABLE cdr_codeenforcement.caseheartypegrplink (
  caseheartypegrplinkkey integer,
  filtergrp integer,
  heartype integer,
  PRIMARY KEY (caseheartypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseheartypegrplink START 2;
CREATE TABLE cdr_codeenforcement.caseinsptype (
  apcaseinsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apcaseinsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseinsptype START 2;
INSERT INTO cdr_codeenforcement.caseinsptype (apcaseinsptypekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.casereviewtype (
  apcasereviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apcasereviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casereviewtype START 2;
INSERT INTO cdr_codeenforcement.casereviewtype (apcasereviewtypekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.casehearingtype (
  hearingtypekey integer,
  hearingtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (hearingtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casehearingtype START 2;
INSERT INTO cdr_codeenforcement.casehearingtype (hearingtypekey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caselogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_codeenforcement.caselogtype (code) VALUES (' ');
CREATE TABLE cdr_codeenforcement.casestatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_codeenforcement.casestatus (code) VALUES (' ');
CREATE TABLE cdr_codeenforcement.caseinspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_codeenforcement.caseinspresult (code) VALUES (' ');
CREATE TABLE cdr_codeenforcement.caserevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_codeenforcement.caserevresult (code) VALUES (' ');
CREATE TABLE cdr_codeenforcement.casehearresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_codeenforcement.casehearresult (code) VALUES (' ');
CREATE TABLE cdr_codeenforcement.casegroup (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_codeenforcement.casegroup (code) VALUES (' ');
CREATE TABLE cdr_planning.planfiltergrp (
  planfiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (planfiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planfiltergrp START 2;
INSERT INTO cdr_planning.planfiltergrp (planfiltergrpkey) VALUES (1);
CREATE TABLE cdr_planning.planworktypegrplink (
  planworktypegrplinkkey integer,
  filtergrp integer,
  worktype varchar(30),
  PRIMARY KEY (planworktypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planworktypegrplink START 2;
CREATE TABLE cdr_planning.planocctypegrplink (
  planocctypegrplinkkey integer,
  filtergrp integer,
  occtype varchar(30),
  PRIMARY KEY (planocctypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planocctypegrplink START 2;
CREATE TABLE cdr_planning.planinspresgrplink (
  planinspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (planinspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planinspresgrplink START 2;
CREATE TABLE cdr_planning.planrevresgrplink (
  planrevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (planrevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planrevresgrplink START 2;
CREATE TABLE cdr_planning.planhearresgrplink (
  planhearresgrplinkkey integer,
  filtergrp integer,
  hearres varchar(30),
  PRIMARY KEY (planhearresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planhearresgrplink START 2;
CREATE TABLE cdr_planning.planappltypegrplink (
  planappltypegrplinkkey integer,
  filtergrp integer,
  appltypekey integer,
  PRIMARY KEY (planappltypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planappltypegrplink START 2;
CREATE TABLE cdr_planning.planinsptypegrplink (
  planinsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (planinsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planinsptypegrplink START 2;
CREATE TABLE cdr_planning.planrevtypegrplink (
  planrevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (planrevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planrevtypegrplink START 2;
CREATE TABLE cdr_planning.planheartypegrplink (
  planheartypegrplinkkey integer,
  filtergrp integer,
  heartype integer,
  PRIMARY KEY (planheartypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planheartypegrplink START 2;
CREATE TABLE cdr_planning.planapplworkgrplink (
  planapplworkgrplinkkey integer,
  applworkgrp integer,
  workoccfiltergrp integer,
  PRIMARY KEY (planapplworkgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planapplworkgrplink START 2;
CREATE TABLE cdr_planning.planinsptype (
  applaninsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (applaninsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planinsptype START 2;
INSERT INTO cdr_planning.planinsptype (applaninsptypekey) VALUES (1);
CREATE TABLE cdr_planning.planreviewtype (
  applanreviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (applanreviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planreviewtype START 2;
INSERT INTO cdr_planning.planreviewtype (applanreviewtypekey) VALUES (1);
CREATE TABLE cdr_planning.planhearingtype (
  hearingtypekey integer,
  hearingtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (hearingtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planhearingtype START 2;
INSERT INTO cdr_planning.planhearingtype (hearingtypekey) VALUES (1);
CREATE TABLE cdr_planning.planlogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planlogtype (code) VALUES (' ');
CREATE TABLE cdr_planning.planstatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planstatus (code) VALUES (' ');
CREATE TABLE cdr_planning.planinspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planinspresult (code) VALUES (' ');
CREATE TABLE cdr_planning.planrevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planrevresult (code) VALUES (' ');
CREATE TABLE cdr_planning.planworktype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planworktype (code) VALUES (' ');
CREATE TABLE cdr_planning.planoccupancytype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planoccupancytype (code) VALUES (' ');
CREATE TABLE cdr_planning.planhearresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_planning.planhearresult (code) VALUES (' ');
CREATE TABLE cdr_planning.planappl (
  applankey integer,
  apkey integer,
  apno varchar(30),
  applandefnkey integer,
  applanprocessstatekey integer,
  stat varchar(30),
  apname varchar(120),
  location varchar(300),
  addrkey integer,
  prclkey integer,
  propkey integer,
  PRIMARY KEY (applankey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planappl START 2;
INSERT INTO cdr_planning.planappl (applankey) VALUES (1);
CREATE TABLE cdr_planning.planappltype (
  applandefnkey integer,
  aptype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (applandefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planappltype START 2;
INSERT INTO cdr_planning.planappltype (applandefnkey) VALUES (1);
CREATE TABLE cdr_planning.planprocessstate (
  applanprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (applanprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planprocessstate START 2;
INSERT INTO cdr_planning.planprocessstate (applanprocessstatekey) VALUES (1);
CREATE TABLE cdr_planning.planappldetail (
  applandetailkey integer,
  applankey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (applandetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planappldetail START 2;
CREATE TABLE cdr_planning.planapplicant (
  applanapplicantkey integer,
  applankey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  PRIMARY KEY (applanapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planapplicant START 2;
INSERT INTO cdr_planning.planapplicant (applanapplicantkey) VALUES (1);
CREATE TABLE cdr_planning.planparentchild (
  planparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (planparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planparentchild START 2;
CREATE TABLE cdr_planning.plansuperapproval (
  plansuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (plansuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_plansuperapproval START 2;
CREATE TABLE cdr_planning.planfeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_planning.planfeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_planning.planreview (
  applanreviewkey integer,
  applankey integer,
  applanreviewtypekey integer,
  assignedto varchar(30),
  result varchar(30),
  PRIMARY KEY (applanreviewkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planreview START 2;
INSERT INTO cdr_planning.planreview (applanreviewkey) VALUES (1);
CREATE TABLE cdr_planning.planprojappl (
  planprojapplkey integer,
  applankey integer,
  approjkey integer,
  PRIMARY KEY (planprojapplkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planprojappl START 2;
CREATE TABLE cdr_project.projfiltergrp (
  projfiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (projfiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projfiltergrp START 2;
INSERT INTO cdr_project.projfiltergrp (projfiltergrpkey) VALUES (1);
CREATE TABLE cdr_project.projworktypegrplink (
  projworktypegrplinkkey integer,
  filtergrp integer,
  worktype varchar(30),
  PRIMARY KEY (projworktypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projworktypegrplink START 2;
CREATE TABLE cdr_project.projocctypegrplink (
  projocctypegrplinkkey integer,
  filtergrp integer,
  occtype varchar(30),
  PRIMARY KEY (projocctypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projocctypegrplink START 2;
CREATE TABLE cdr_project.projinspresgrplink (
  projinspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (projinspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projinspresgrplink START 2;
CREATE TABLE cdr_project.projrevresgrplink (
  projrevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (projrevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projrevresgrplink START 2;
CREATE TABLE cdr_project.projappltypegrplink (
  projappltypegrplinkkey integer,
  filtergrp integer,
  appltypekey integer,
  PRIMARY KEY (projappltypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projappltypegrplink START 2;
CREATE TABLE cdr_project.projinsptypegrplink (
  projinsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (projinsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projinsptypegrplink START 2;
CREATE TABLE cdr_project.projrevtypegrplink (
  projrevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (projrevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projrevtypegrplink START 2;
CREATE TABLE cdr_project.projapplworkgrplink (
  projapplworkgrplinkkey integer,
  applworkgrp integer,
  workoccfiltergrp integer,
  PRIMARY KEY (projapplworkgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projapplworkgrplink START 2;
CREATE TABLE cdr_project.projinsptype (
  approjinsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (approjinsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projinsptype START 2;
INSERT INTO cdr_project.projinsptype (approjinsptypekey) VALUES (1);
CREATE TABLE cdr_project.projreviewtype (
  approjreviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (approjreviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projreviewtype START 2;
INSERT INTO cdr_project.projreviewtype (approjreviewtypekey) VALUES (1);
CREATE TABLE cdr_project.projlogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_project.projlogtype (code) VALUES (' ');
CREATE TABLE cdr_project.projstatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_project.projstatus (code) VALUES (' ');
CREATE TABLE cdr_project.projinspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_project.projinspresult (code) VALUES (' ');
CREATE TABLE cdr_project.projrevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_project.projrevresult (code) VALUES (' ');
CREATE TABLE cdr_project.projworktype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_project.projworktype (code) VALUES (' ');
CREATE TABLE cdr_project.projoccupancytype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_project.projoccupancytype (code) VALUES (' ');
CREATE TABLE cdr_project.projappl (
  approjkey integer,
  apkey integer,
  apno varchar(30),
  approjdefnkey integer,
  approjprocessstatekey integer,
  stat varchar(30),
  phasename varchar(120),
  location varchar(300),
  addrkey integer,
  prclkey integer,
  propkey integer,
  PRIMARY KEY (approjkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projappl START 2;
INSERT INTO cdr_project.projappl (approjkey) VALUES (1);
CREATE TABLE cdr_project.projappltype (
  approjdefnkey integer,
  aptype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (approjdefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projappltype START 2;
INSERT INTO cdr_project.projappltype (approjdefnkey) VALUES (1);
CREATE TABLE cdr_project.projprocessstate (
  approjprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (approjprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projprocessstate START 2;
INSERT INTO cdr_project.projprocessstate (approjprocessstatekey) VALUES (1);
CREATE TABLE cdr_project.projappldetail (
  approjdetailkey integer,
  approjkey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (approjdetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projappldetail START 2;
CREATE TABLE cdr_project.projapplicant (
  approjapplicantkey integer,
  approjkey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  PRIMARY KEY (approjapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projapplicant START 2;
INSERT INTO cdr_project.projapplicant (approjapplicantkey) VALUES (1);
CREATE TABLE cdr_project.projparentchild (
  projparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (projparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projparentchild START 2;
CREATE TABLE cdr_project.projsuperapproval (
  projsuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (projsuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projsuperapproval START 2;
CREATE TABLE cdr_project.projfeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_project.projfeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_project.projreview (
  approjreviewkey integer,
  approjkey integer,
  approjreviewtypekey integer,
  assignedto varchar(30),
  result varchar(30),
  PRIMARY KEY (approjreviewkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projreview START 2;
INSERT INTO cdr_project.projreview (approjreviewkey) VALUES (1);
CREATE TABLE cdr_project.projbldgappl (
  projbldgapplkey integer,
  approjkey integer,
  apbldgkey integer,
  PRIMARY KEY (projbldgapplkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projbldgappl START 2;
CREATE TABLE cdr_project.projuseappl (
  projuseapplkey integer,
  approjkey integer,
  apusekey integer,
  PRIMARY KEY (projuseapplkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projuseappl START 2;
CREATE TABLE cdr_tradelicense.tradefiltergrp (
  tradefiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (tradefiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradefiltergrp START 2;
INSERT INTO cdr_tradelicense.tradefiltergrp (tradefiltergrpkey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradeinspresgrplink (
  tradeinspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (tradeinspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeinspresgrplink START 2;
CREATE TABLE cdr_tradelicense.traderevresgrplink (
  traderevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (traderevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_traderevresgrplink START 2;
CREATE TABLE cdr_tradelicense.tradeliccatgrplink (
  tradeliccatgrplinkkey integer,
  filtergrp integer,
  licensecategory varchar(30),
  PRIMARY KEY (tradeliccatgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeliccatgrplink START 2;
CREATE TABLE cdr_tradelicense.tradelictypegrplink (
  tradelictypegrplinkkey integer,
  filtergrp integer,
  lictypekey integer,
  PRIMARY KEY (tradelictypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradelictypegrplink START 2;
CREATE TABLE cdr_tradelicense.tradeinsptypegrplink (
  tradeinsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (tradeinsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeinsptypegrplink START 2;
CREATE TABLE cdr_tradelicense.traderevtypegrplink (
  traderevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (traderevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_traderevtypegrplink START 2;
CREATE TABLE cdr_tradelicense.tradeinsptype (
  aptradeinsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (aptradeinsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeinsptype START 2;
INSERT INTO cdr_tradelicense.tradeinsptype (aptradeinsptypekey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradereviewtype (
  aptradereviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (aptradereviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradereviewtype START 2;
INSERT INTO cdr_tradelicense.tradereviewtype (aptradereviewtypekey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradelogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_tradelicense.tradelogtype (code) VALUES (' ');
CREATE TABLE cdr_tradelicense.tradestatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_tradelicense.tradestatus (code) VALUES (' ');
CREATE TABLE cdr_tradelicense.tradeinspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_tradelicense.tradeinspresult (code) VALUES (' ');
CREATE TABLE cdr_tradelicense.traderevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_tradelicense.traderevresult (code) VALUES (' ');
CREATE TABLE cdr_tradelicense.tradeliccategory (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_tradelicense.tradeliccategory (code) VALUES (' ');
CREATE TABLE cdr_tradelicense.tradelicense (
  aptradekey integer,
  apkey integer,
  licno varchar(30),
  aptradedefnkey integer,
  aptradeprocessstatekey integer,
  stat varchar(30),
  tradename varchar(120),
  PRIMARY KEY (aptradekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradelicense START 2;
INSERT INTO cdr_tradelicense.tradelicense (aptradekey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradelictype (
  aptradedefnkey integer,
  licensetype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (aptradedefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradelictype START 2;
INSERT INTO cdr_tradelicense.tradelictype (aptradedefnkey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradeprocessstate (
  aptradeprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (aptradeprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeprocessstate START 2;
INSERT INTO cdr_tradelicense.tradeprocessstate (aptradeprocessstatekey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradeappldetail (
  aptradedetailkey integer,
  aptradekey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (aptradedetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeappldetail START 2;
CREATE TABLE cdr_tradelicense.tradeapplicant (
  aptradeapplicantkey integer,
  aptradekey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  contacttype integer,
  PRIMARY KEY (aptradeapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeapplicant START 2;
INSERT INTO cdr_tradelicense.tradeapplicant (aptradeapplicantkey) VALUES (1);
CREATE TABLE cdr_tradelicense.tradeparentchild (
  tradeparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (tradeparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradeparentchild START 2;
CREATE TABLE cdr_tradelicense.tradesuperapproval (
  tradesuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (tradesuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradesuperapproval START 2;
CREATE TABLE cdr_tradelicense.tradefeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_tradelicense.tradefeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_use.usefiltergrp (
  usefiltergrpkey integer,
  code varchar(30),
  descript varchar(300),
  grouptype integer,
  showallcode varchar(1),
  PRIMARY KEY (usefiltergrpkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_usefiltergrp START 2;
INSERT INTO cdr_use.usefiltergrp (usefiltergrpkey) VALUES (1);
CREATE TABLE cdr_use.useworktypegrplink (
  useworktypegrplinkkey integer,
  filtergrp integer,
  worktype varchar(30),
  PRIMARY KEY (useworktypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useworktypegrplink START 2;
CREATE TABLE cdr_use.useocctypegrplink (
  useocctypegrplinkkey integer,
  filtergrp integer,
  occtype varchar(30),
  PRIMARY KEY (useocctypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useocctypegrplink START 2;
CREATE TABLE cdr_use.useinspresgrplink (
  useinspresgrplinkkey integer,
  filtergrp integer,
  inspres varchar(30),
  PRIMARY KEY (useinspresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useinspresgrplink START 2;
CREATE TABLE cdr_use.userevresgrplink (
  userevresgrplinkkey integer,
  filtergrp integer,
  revres varchar(30),
  PRIMARY KEY (userevresgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_userevresgrplink START 2;
CREATE TABLE cdr_use.useappltypegrplink (
  useappltypegrplinkkey integer,
  filtergrp integer,
  appltypekey integer,
  PRIMARY KEY (useappltypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useappltypegrplink START 2;
CREATE TABLE cdr_use.useinsptypegrplink (
  useinsptypegrplinkkey integer,
  filtergrp integer,
  insptype integer,
  PRIMARY KEY (useinsptypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useinsptypegrplink START 2;
CREATE TABLE cdr_use.userevtypegrplink (
  userevtypegrplinkkey integer,
  filtergrp integer,
  revtype integer,
  PRIMARY KEY (userevtypegrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_userevtypegrplink START 2;
CREATE TABLE cdr_use.useapplworkgrplink (
  useapplworkgrplinkkey integer,
  applworkgrp integer,
  workoccfiltergrp integer,
  PRIMARY KEY (useapplworkgrplinkkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useapplworkgrplink START 2;
CREATE TABLE cdr_use.useinsptype (
  apuseinsptypekey integer,
  insptype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apuseinsptypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useinsptype START 2;
INSERT INTO cdr_use.useinsptype (apuseinsptypekey) VALUES (1);
CREATE TABLE cdr_use.usereviewtype (
  apusereviewtypekey integer,
  reviewtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apusereviewtypekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_usereviewtype START 2;
INSERT INTO cdr_use.usereviewtype (apusereviewtypekey) VALUES (1);
CREATE TABLE cdr_use.uselogtype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_use.uselogtype (code) VALUES (' ');
CREATE TABLE cdr_use.usestatus (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_use.usestatus (code) VALUES (' ');
CREATE TABLE cdr_use.useinspresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_use.useinspresult (code) VALUES (' ');
CREATE TABLE cdr_use.userevresult (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_use.userevresult (code) VALUES (' ');
CREATE TABLE cdr_use.useworktype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_use.useworktype (code) VALUES (' ');
CREATE TABLE cdr_use.useoccupancytype (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO cdr_use.useoccupancytype (code) VALUES (' ');
CREATE TABLE cdr_use.useappl (
  apusekey integer,
  apkey integer,
  apno varchar(30),
  apusedefnkey integer,
  apuseprocessstatekey integer,
  stat varchar(30),
  apname varchar(120),
  location varchar(300),
  addrkey integer,
  prclkey integer,
  propkey integer,
  assetkey integer,
  assetid varchar(60),
  PRIMARY KEY (apusekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useappl START 2;
INSERT INTO cdr_use.useappl (apusekey) VALUES (1);
CREATE TABLE cdr_use.useappltype (
  apusedefnkey integer,
  aptype varchar(30),
  descript varchar(300),
  billtypekey integer,
  noprefix varchar(20),
  respacctholder integer,
  accounttype smallint,
  PRIMARY KEY (apusedefnkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useappltype START 2;
INSERT INTO cdr_use.useappltype (apusedefnkey) VALUES (1);
CREATE TABLE cdr_use.useprocessstate (
  apuseprocessstatekey integer,
  code varchar(30),
  descript varchar(300),
  nextstatekey integer,
  completedstateflag varchar(1),
  PRIMARY KEY (apuseprocessstatekey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useprocessstate START 2;
INSERT INTO cdr_use.useprocessstate (apuseprocessstatekey) VALUES (1);
CREATE TABLE cdr_use.useappldetail (
  apusedetailkey integer,
  apusekey integer,
  detailtype varchar(30),
  descript varchar(300),
  PRIMARY KEY (apusedetailkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useappldetail START 2;
CREATE TABLE cdr_use.useapplicant (
  apuseapplicantkey integer,
  apusekey integer,
  cntctkey integer,
  primaryflag varchar(1),
  respacctholder varchar(1),
  PRIMARY KEY (apuseapplicantkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useapplicant START 2;
INSERT INTO cdr_use.useapplicant (apuseapplicantkey) VALUES (1);
CREATE TABLE cdr_use.useparentchild (
  useparentchildkey integer,
  parentkey integer,
  childkey integer,
  PRIMARY KEY (useparentchildkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_useparentchild START 2;
CREATE TABLE cdr_use.usesuperapproval (
  usesuperapprovalkey integer,
  approvaltype integer,
  apfeekey integer,
  refundtrnno integer,
  PRIMARY KEY (usesuperapprovalkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_usesuperapproval START 2;
CREATE TABLE cdr_use.usefeetype (
  feetypekey integer,
  libfeetypekey integer,
  feeclass integer,
  feeprefix varchar(10),
  feegroup varchar(30),
  paymethodflag integer,
  minbalance numeric(19,4),
  PRIMARY KEY (feetypekey)
);
INSERT INTO cdr_use.usefeetype (feetypekey) VALUES (1);
CREATE TABLE cdr_use.usereview (
  apusereviewkey integer,
  apusekey integer,
  apusereviewtypekey integer,
  assignedto varchar(30),
  result varchar(30),
  PRIMARY KEY (apusereviewkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_usereview START 2;
INSERT INTO cdr_use.usereview (apusereviewkey) VALUES (1);
CREATE TABLE crm.requesttype (
  requesttypekey integer,
  requesttype varchar(30),
  descript varchar(300),
  PRIMARY KEY (requesttypekey)
);
CREATE SEQUENCE IF NOT EXISTS crm.zeq_requesttype START 2;
INSERT INTO crm.requesttype (requesttypekey) VALUES (1);
CREATE TABLE crm.custprob (
  servno integer,
  requesttypekey integer,
  hascase varchar(1),
  descript varchar(300),
  PRIMARY KEY (servno)
);
CREATE SEQUENCE IF NOT EXISTS crm.zeq_custprob START 2;
INSERT INTO crm.custprob (servno) VALUES (1);
CREATE TABLE cashiering.registertransaction (
  regtranno integer,
  trandttm timestamp,
  tranamt numeric(19,4),
  PRIMARY KEY (regtranno)
);
CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_registertransaction START 2;
INSERT INTO cashiering.registertransaction (regtranno) VALUES (1);
CREATE TABLE cashiering.paymentdistribution (
  paydistkey integer,
  regtranno integer,
  distamt numeric(19,4),
  PRIMARY KEY (paydistkey)
);
CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_paymentdistribution START 2;
INSERT INTO cashiering.paymentdistribution (paydistkey) VALUES (1);
CREATE TABLE cashiering.drawertran (
  drawertranno integer,
  regtranno integer,
  PRIMARY KEY (drawertranno)
);
CREATE SEQUENCE IF NOT EXISTS cashiering.zeq_drawertran START 2;
INSERT INTO cashiering.drawertran (drawertranno) VALUES (1);
CREATE TABLE core_attachments.attchmt (
  attchmtkey integer,
  filename varchar(260),
  descript varchar(300),
  PRIMARY KEY (attchmtkey)
);
CREATE SEQUENCE IF NOT EXISTS core_attachments.zeq_attchmt START 2;
INSERT INTO core_attachments.attchmt (attchmtkey) VALUES (1);
CREATE TABLE incident.incdnt (
  inckey integer,
  incidentno varchar(30),
  descript varchar(300),
  PRIMARY KEY (inckey)
);
CREATE SEQUENCE IF NOT EXISTS incident.zeq_incdnt START 2;
INSERT INTO incident.incdnt (inckey) VALUES (1);
CREATE TABLE property.address (
  addrkey integer,
  houseno varchar(20),
  street varchar(120),
  city varchar(60),
  state varchar(30),
  zip varchar(20),
  PRIMARY KEY (addrkey)
);
CREATE SEQUENCE IF NOT EXISTS property.zeq_address START 2;
INSERT INTO property.address (addrkey) VALUES (1);
CREATE TABLE property.parcel (
  prclkey integer,
  parcelid varchar(60),
  PRIMARY KEY (prclkey)
);
CREATE SEQUENCE IF NOT EXISTS property.zeq_parcel START 2;
INSERT INTO property.parcel (prclkey) VALUES (1);
CREATE TABLE property.propertyinformation (
  propkey integer,
  propid varchar(60),
  PRIMARY KEY (propkey)
);
CREATE SEQUENCE IF NOT EXISTS property.zeq_propertyinformation START 2;
INSERT INTO property.propertyinformation (propkey) VALUES (1);
CREATE TABLE resources.budgetnumber (
  budgetnumberkey integer,
  code varchar(30),
  descript varchar(60),
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (budgetnumberkey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_budgetnumber START 2;
INSERT INTO resources.budgetnumber (budgetnumberkey) VALUES (1);
CREATE TABLE resources.contact (
  cntctkey integer,
  identkey integer,
  PRIMARY KEY (cntctkey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_contact START 2;
INSERT INTO resources.contact (cntctkey) VALUES (1);
CREATE TABLE resources.identity (
  identkey integer,
  fullname varchar(120),
  PRIMARY KEY (identkey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_identity START 2;
INSERT INTO resources.identity (identkey) VALUES (1);
CREATE TABLE resources.employee (
  empid varchar(30),
  cntctkey integer,
  PRIMARY KEY (empid)
);
INSERT INTO resources.employee (empid) VALUES (' ');
CREATE TABLE resources.escrowacct (
  escrowacctkey integer,
  balance numeric(19,4),
  PRIMARY KEY (escrowacctkey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_escrowacct START 2;
INSERT INTO resources.escrowacct (escrowacctkey) VALUES (1);
CREATE TABLE resources.escrowtrn (
  trnno integer,
  escrowacctkey integer,
  trndttm timestamp,
  trnby varchar(30),
  trnamt numeric(19,4),
  trntype integer,
  comments varchar(2000),
  PRIMARY KEY (trnno)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_escrowtrn START 2;
INSERT INTO resources.escrowtrn (trnno) VALUES (1);
CREATE TABLE resources.miscellaneouspaymenttype (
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
INSERT INTO resources.miscellaneouspaymenttype (code) VALUES (' ');
CREATE TABLE resources.ratecode (
  ratecodekey integer,
  ratecode varchar(30),
  descript varchar(60),
  sourcepath varchar(200),
  mincharge numeric(19,4),
  PRIMARY KEY (ratecodekey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_ratecode START 2;
INSERT INTO resources.ratecode (ratecodekey) VALUES (1);
CREATE TABLE resources.calcdetail (
  calculationdetailkey bigint,
  ratecodekey integer,
  ratecodelinekey integer,
  inputvalue numeric(19,4),
  units numeric(19,4),
  rate numeric(19,4),
  chargeamt numeric(19,4),
  PRIMARY KEY (calculationdetailkey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_calcdetail START 2;
CREATE TABLE workmanagement.activity (
  activitykey integer,
  activitycode varchar(30),
  descript varchar(300),
  PRIMARY KEY (activitykey)
);
CREATE SEQUENCE IF NOT EXISTS workmanagement.zeq_activity START 2;
INSERT INTO workmanagement.activity (activitykey) VALUES (1);
CREATE TABLE workmanagement.workorder (
  wono integer,
  wotype varchar(30),
  milestone varchar(30),
  activitykey integer,
  PRIMARY KEY (wono)
);
CREATE SEQUENCE IF NOT EXISTS workmanagement.zeq_workorder START 2;
INSERT INTO workmanagement.workorder (wono) VALUES (1);
CREATE TABLE workmanagement.workappl (
  workapplkey integer,
  apusekey integer,
  wono integer,
  PRIMARY KEY (workapplkey)
);
CREATE SEQUENCE IF NOT EXISTS workmanagement.zeq_workappl START 2;
CREATE TABLE workmanagement.asset (
  assetkey integer,
  assetid varchar(60),
  descript varchar(300),
  PRIMARY KEY (assetkey)
);
CREATE SEQUENCE IF NOT EXISTS workmanagement.zeq_asset START 2;
INSERT INTO workmanagement.asset (assetkey) VALUES (1);
CREATE TABLE workmanagement.milestone (
  addby varchar(30),
  adddttm timestamp,
  code varchar(30),
  descript varchar(300),
  effdate timestamp,
  expdate timestamp,
  modby varchar(30),
  moddttm timestamp,
  PRIMARY KEY (code)
);
INSERT INTO workmanagement.milestone (code) VALUES (' ');
CREATE TABLE cdr_building.bldginsp (
  apbldginspkey integer,
  apbldginsptypekey integer,
  apbldgkey integer,
  result varchar(30),
  PRIMARY KEY (apbldginspkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldginsp START 2;
INSERT INTO cdr_building.bldginsp (apbldginspkey) VALUES (1);
CREATE TABLE cdr_codeenforcement.caseinsp (
  apcaseinspkey integer,
  apcaseinsptypekey integer,
  apcasekey integer,
  result varchar(30),
  PRIMARY KEY (apcaseinspkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_caseinsp START 2;
INSERT INTO cdr_codeenforcement.caseinsp (apcaseinspkey) VALUES (1);
CREATE TABLE cdr_codeenforcement.casereview (
  apcasereviewkey integer,
  apcasereviewtypekey integer,
  apcasekey integer,
  result varchar(30),
  PRIMARY KEY (apcasereviewkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casereview START 2;
INSERT INTO cdr_codeenforcement.casereview (apcasereviewkey) VALUES (1);
CREATE TABLE cdr_codeenforcement.casehearing (
  casehearkey integer,
  heartypekey integer,
  casekey integer,
  result varchar(30),
  PRIMARY KEY (casehearkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casehearing START 2;
INSERT INTO cdr_codeenforcement.casehearing (casehearkey) VALUES (1);
CREATE TABLE resources.ratecodeline (
  ratecodelinekey integer,
  ratecodekey integer,
  effdate timestamp,
  expdate timestamp,
  lowvalue numeric(19,4),
  highvalue numeric(19,4),
  rate numeric(19,4),
  baseamt numeric(19,4),
  PRIMARY KEY (ratecodelinekey)
);
CREATE SEQUENCE IF NOT EXISTS resources.zeq_ratecodeline START 2;
INSERT INTO resources.ratecodeline (ratecodelinekey) VALUES (1);

-- Columns the fee type and fee jobs need on the module stand-ins' tables.
ALTER TABLE cdr_building.bldgappl ADD COLUMN IF NOT EXISTS appldate timestamp;
-- The fee status checks of each family's process states (Application.CalculateAmountDueNow).
CREATE TABLE IF NOT EXISTS cdr_building.bldgpsstatuscheck (
  psstatuscheckkey integer,
  apbldgprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgpsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_building.bldgpsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_building.zeq_bldgpsfeestatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_businesslicense.licpsstatuscheck (
  psstatuscheckkey integer,
  aplicprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licpsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_businesslicense.licpsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_businesslicense.zeq_licpsfeestatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_codeenforcement.casepsstatuscheck (
  psstatuscheckkey integer,
  apcaseprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casepsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_codeenforcement.casepsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_codeenforcement.zeq_casepsfeestatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_planning.planpsstatuscheck (
  psstatuscheckkey integer,
  applanprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planpsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_planning.planpsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_planning.zeq_planpsfeestatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_project.projpsstatuscheck (
  psstatuscheckkey integer,
  approjprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projpsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_project.projpsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_project.zeq_projpsfeestatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_tradelicense.tradepsstatuscheck (
  psstatuscheckkey integer,
  aptradeprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradepsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_tradelicense.tradepsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_tradelicense.zeq_tradepsfeestatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_use.usepsstatuscheck (
  psstatuscheckkey integer,
  apuseprocessstatekey integer,
  effdate timestamp,
  expdate timestamp,
  PRIMARY KEY (psstatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_usepsstatuscheck START 2;
CREATE TABLE IF NOT EXISTS cdr_use.usepsfeestatuscheck (
  psfeestatuscheckkey integer,
  psstatuscheckkey integer,
  feetypekey integer,
  feestatus varchar(1),
  PRIMARY KEY (psfeestatuscheckkey)
);
CREATE SEQUENCE IF NOT EXISTS cdr_use.zeq_usepsfeestatuscheck START 2;

-- The null fee and the null fee type version point at the
-- null records, as key 1 does all through the code, so overpayment rows (fee key 1) reach the
-- balance query's joins (Application.GetAllBalances).
UPDATE cdr.apfee SET feetypeversionkey = 1 WHERE apfeekey = 1;
UPDATE cdr.feetypeversion SET feetypekey = 1 WHERE feetypeversionkey = 1;
