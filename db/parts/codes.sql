-- Code tables of the classes written by helper "codes" (the eight standard columns, key CODE,
-- null record ' '), and APSUMOD (ValuationModifier), whose schema genschema.py did not read
-- (its names are verbatim @"..." strings).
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
