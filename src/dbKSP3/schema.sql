create table "DeviceConfig" (
    "ID" uuid primary key,
    "CreateTime" timestamp,
    "UpdateTime" timestamp,
    "State" smallint,
    "CopyID" integer,
    "CopyName" text,
    "CopyCentral" text,
    "CopyLine" text,
    "CopyPosition" text,
    "CopySensorKod" text,
    "CopyStatus" text,
    "Name" text,
    "Central" text,
    "Line" text,
    "Position" text,
    "SensorKod" text,
    "Status" text,
    "Detector" text,
    "AG" double precision,
    "AO" double precision,
    "APS" double precision,
    "SwitchingOffType" smallint,
    "SwitchingOffControl" smallint,
    "DescriptionOfAlarmReceiver" text,
    "SwitchedOfElectricEqipment" text,
    "PA_AGChannels" text,
    "PA_AOChannels" text,
    "OutputsAlarms" text,
    "StatusConfig" text,
    "Area" text,
    "DetectorDescription1" text,
    "DetectorDescription2" text,
    "DetectorDescription3" text,
    "DetectorDescription4" text,
    "TimeReader" integer,
    "IsOff" boolean
);

create table "DetectorConfig" (
    "ID" text primary key,
    "Group" text,
    "State" smallint,
    "Range" text,
    "CreateTime" timestamp,
    "UpdateTime" timestamp,
    "MinChart" double precision,
    "MaxChart" double precision,
    "MinValue" integer,
    "MaxValue" integer,
    "MinHightChart" double precision,
    "MaxHightChart" double precision,
    "ChartDrawType" smallint
);

create table "DetectorFormulaConfig" (
    "ID" uuid primary key,
    "IDDetector" text,
    "FormulaOfValue" text,
    "FromValue" integer,
    "ToValue" integer,
    "FormulaType" smallint,
    "Comment" text,
    "CreateTime" timestamp,
    "UpdateTime" timestamp,
    "State" smallint,
    "ChartType" smallint
);

create table "MeasureData" (
    "ID" uuid primary key,
    "CreateTime" timestamp,
    "IDDevice" uuid,
    "CopyID" integer,
    "CopyIDDevice" integer,
    "CopyValue" text,
    "Copydate_time" timestamp,
    "RawValue" text,
    "Value" double precision,
    "APSValue" double precision,
    "Central" text,
    "AO_Alarm" integer,
    "AG_Alarm" integer,
    "APS_Alarm" integer,
    "UW_Alarm" integer,
    "LockControlState1" integer,
    "LockControlState2" integer,
    "CalibMode" integer,
    "ChartCase" integer
);

create table "AlarmControlHistory" (
    "ID" uuid primary key,
    "CreateTime" timestamp,
    "IDDevice" uuid,
    "CopyID" integer,
    "CopyIDDevice" integer,
    "CopyAlarmHigh" text,
    "CopyAlarmLow" text,
    "CopyAlarmAPS" text,
    "CopyControlDevice" integer,
    "CopyCalib" text,
    "Copydate_time" timestamp
);

create table "ConnectionHistory" (
    "ID" uuid primary key,
    "CreateTime" timestamp,
    "Message" text,
    "CopyTimerConnect" text,
    "CopyModScan" text
);

create table "CommentMeasureData" (
    "ID" uuid primary key,
    "FromTime" timestamp,
    "ToTime" timestamp,
    "Comment" text,
    "IDDevice" uuid,
    "DevicePosition" text,
    "UpdateTime" timestamp,
    "IsDelete" boolean,
    "CommentBy" text
);

create table "SettingApp" (
    "Key" text primary key,
    "Value" text,
    "Metadata" text,
    "UpdateTime" timestamp
);
