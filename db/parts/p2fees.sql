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
