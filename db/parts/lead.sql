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
