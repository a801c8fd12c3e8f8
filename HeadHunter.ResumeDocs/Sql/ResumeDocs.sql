-- The two tables of ResumeDocEntities (HeadHunter.ResumeDocs), as Model/ResumeDocModel.ssdl names them, for PostgreSQL.
CREATE TABLE "ResumeDocs" (
    "ResumeDocID" serial PRIMARY KEY,
    "DocContent" text NOT NULL,
    "DocHash" varchar(64) NOT NULL,
    "DocSource" int4 NOT NULL,
    "CreateTime" timestamp NOT NULL,
    "StaffID" int4 NOT NULL,
    "StaffName" text,
    "CompanyID" int4 NOT NULL,
    "CompanyName" text,
    "InSideSource" int4 NOT NULL
);

CREATE TABLE "ResumeLogs" (
    "ResumeLogID" serial PRIMARY KEY,
    "LogText" text,
    "LogRate" int4,
    "LogCode" text,
    "LogCreateTime" timestamp,
    "LogType" int4,
    "LogVersion" text
);
