-- Stand-in for the test server's database bts63 (MariaDB): the tables that the queries of
-- 001, 002, 004, 005, 009 and 010 use, with the columns they use. Where the code itself creates a
-- table (TorteNix CopyTestDataDemo/CopyBaseInfoDemo, 004 Common.MySql, 005 NdcToMysqlWnd), its
-- columns are taken from there;
-- test and test_temp hold both the test_temp columns and the h_test ones that inserts into test name.
-- The tables of the month 202612 are an old server's history tables of that month (a test's
-- table_name) that the 002 upgrade reads.
-- Loaded by setup.sh into bts63; each run makes the tables anew.

-- a channel's aux CAN sampling points: as Common.MySql CreateAuxCANBusIndexMapTable makes it (nothing calls it)
DROP TABLE IF EXISTS `aux_can_sampling_map`;
CREATE TABLE `aux_can_sampling_map` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `can_id` varchar(255) NOT NULL DEFAULT '',
  `sampling_index` text,
  `other` text,
  `updateTime` timestamp DEFAULT CURRENT_TIMESTAMP ON UPDATE CURRENT_TIMESTAMP,
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `barcode_current`;
CREATE TABLE `barcode_current` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `battery_code` varchar(300) DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `barcode_history`;
CREATE TABLE `barcode_history` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `battery_code` varchar(300) DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `bts612_auxchannel`;
CREATE TABLE `bts612_auxchannel` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `rng_vol` int(11) NOT NULL DEFAULT '0',
  `rng_temp` int(11) NOT NULL DEFAULT '0',
  `aux_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `rng_cur` float NOT NULL DEFAULT '0',
  `rng_cur_d` float NOT NULL DEFAULT '0',
  `rng_ri` int(11) NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `bts612_chlmap`;
CREATE TABLE `bts612_chlmap` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `aux_chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `real_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `chl_type` smallint(5) unsigned NOT NULL DEFAULT '0',
  `type_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `sn` varchar(20) DEFAULT NULL,
  `cnp` int(10) DEFAULT NULL,
  `cnp_time` varchar(20) DEFAULT NULL,
  `cur_range` varchar(100) DEFAULT NULL,
  `rng_cur` float NOT NULL DEFAULT '0',
  `rng_cur_d` float NOT NULL DEFAULT '0',
  `rng_vol` int(11) NOT NULL DEFAULT '0',
  `rng_temp` int(11) NOT NULL DEFAULT '0',
  `rng_ri` int(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_map_id`,`aux_chl_map_id`,`chl_type`,`type_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `bts613_step`;
CREATE TABLE `bts613_step` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `step_index` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_datetime` datetime DEFAULT NULL,
  `bitmap_data` blob,
  `step_data` blob,
  `sim_path` varchar(266) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`step_id`,`step_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `bts_dfdata_finish`;
CREATE TABLE `bts_dfdata_finish` (
  `test_id` int(11) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `work_status` tinyint(4) NOT NULL DEFAULT '0',
  `finish_status` tinyint(4) NOT NULL DEFAULT '0',
  `updatedate` datetime DEFAULT NULL,
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`,`test_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- the tables that servers from 864 on keep per test under the name its `table_name` gives (the day
-- its tables were made, yyyyMMdd): one day's set, 20250101
DROP TABLE IF EXISTS `bts_dfdata_finish20250101`;
CREATE TABLE `bts_dfdata_finish20250101` LIKE `bts_dfdata_finish`;

DROP TABLE IF EXISTS `bts_dfdata_finish202612`;
CREATE TABLE `bts_dfdata_finish202612` LIKE `bts_dfdata_finish`;

-- keyed as 002's "insert ignore" copy needs it (it runs the copy a second time for servers before 2048)
DROP TABLE IF EXISTS `bts_step_modify`;
CREATE TABLE `bts_step_modify` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `modify_index` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `bitmap_data` blob,
  `step_data` blob,
  `step_index` smallint(5) unsigned NOT NULL DEFAULT '0',
  `sim_path` varchar(266) DEFAULT NULL,
  `modify_step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `max_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_index`,`step_id`,`step_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- a plus (BTS85) test's edited steps: no unit_id (Common.MySql GetStepInfo85, GetModifyStepInfo85)
DROP TABLE IF EXISTS `bts_step_modify85`;
CREATE TABLE `bts_step_modify85` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `modify_index` int(10) unsigned NOT NULL DEFAULT '0',
  `step_data` mediumblob,
  `modify_step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `max_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (`dev_uid`,`chl_id`,`test_id`,`modify_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `bts_step_move`;
CREATE TABLE `bts_step_move` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `move_dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `move_unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `move_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `move_test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- a channel's bus indexes: as Common.MySql CreateBusIndexMapTable makes it (nothing calls it)
DROP TABLE IF EXISTS `bus_index_map`;
CREATE TABLE `bus_index_map` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `can` tinyblob,
  `rs485` tinyblob,
  `msgchl` tinyblob,
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `cap_plat`;
CREATE TABLE `cap_plat` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `chg_cap` int(11) NOT NULL DEFAULT '0',
  `dchg_cap` int(11) NOT NULL DEFAULT '0',
  `open_vol` int(11) NOT NULL DEFAULT '0',
  `stop_vol` int(11) NOT NULL DEFAULT '0',
  `stop_cap` int(11) NOT NULL DEFAULT '0',
  `plat1_vol` int(11) NOT NULL DEFAULT '0',
  `plat1_time` int(11) NOT NULL DEFAULT '0',
  `plat1_cap` int(11) NOT NULL DEFAULT '0',
  `plat2_vol` int(11) NOT NULL DEFAULT '0',
  `plat2_time` int(11) NOT NULL DEFAULT '0',
  `plat2_cap` int(11) NOT NULL DEFAULT '0',
  `plat3_vol` int(11) NOT NULL DEFAULT '0',
  `plat3_time` int(11) NOT NULL DEFAULT '0',
  `plat3_cap` int(11) NOT NULL DEFAULT '0',
  `plat1_range` int(11) NOT NULL DEFAULT '0',
  `plat2_range` int(11) NOT NULL DEFAULT '0',
  `plat3_range` int(11) NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `cap_plat83`;
CREATE TABLE `cap_plat83` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `chg_cap` float NOT NULL DEFAULT '0',
  `dchg_cap` float NOT NULL DEFAULT '0',
  `open_vol` float NOT NULL DEFAULT '0',
  `stop_vol` float NOT NULL DEFAULT '0',
  `stop_cap` float NOT NULL DEFAULT '0',
  `plat1_vol` float NOT NULL DEFAULT '0',
  `plat1_time` int(11) NOT NULL DEFAULT '0',
  `plat1_cap` float NOT NULL DEFAULT '0',
  `plat2_vol` float NOT NULL DEFAULT '0',
  `plat2_time` int(11) NOT NULL DEFAULT '0',
  `plat2_cap` float NOT NULL DEFAULT '0',
  `plat3_vol` float NOT NULL DEFAULT '0',
  `plat3_time` int(11) NOT NULL DEFAULT '0',
  `plat3_cap` float NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `cap_plat85`;
CREATE TABLE `cap_plat85` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `plat1_vol` float NOT NULL DEFAULT '0',
  `plat1_time` int(11) NOT NULL DEFAULT '0',
  `plat1_cap` float NOT NULL DEFAULT '0',
  `plat2_vol` float NOT NULL DEFAULT '0',
  `plat2_time` int(11) NOT NULL DEFAULT '0',
  `plat2_cap` float NOT NULL DEFAULT '0',
  `plat3_vol` float NOT NULL DEFAULT '0',
  `plat3_time` int(11) NOT NULL DEFAULT '0',
  `plat3_cap` float NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `cap_step`;
CREATE TABLE `cap_step` (
  `test_id` int(11) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `cycle` int(11) NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_type` tinyint(4) NOT NULL DEFAULT '0',
  `work_type` tinyint(4) unsigned NOT NULL DEFAULT '0',
  `test_time` int(11) NOT NULL DEFAULT '0',
  `test_vol` int(11) NOT NULL DEFAULT '0',
  `test_cur` int(11) NOT NULL DEFAULT '0',
  `test_ir` int(11) NOT NULL DEFAULT '0',
  `test_tmp` int(11) NOT NULL DEFAULT '0',
  `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `cur_step_range` float DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`seq_id`,`step_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `channel`;
CREATE TABLE `channel` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `last_df_time` datetime DEFAULT NULL,
  `last_df_rec_time` datetime DEFAULT NULL,
  `max_test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `max_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `rng_cur` float NOT NULL DEFAULT '0',
  `rng_cur_d` float NOT NULL DEFAULT '0',
  `rng_vol` int(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- a channel's box MACs and IPs: as Common.MySql CreateCommBoxMapTable makes it (nothing calls it)
DROP TABLE IF EXISTS `ChlBoxMacBind`;
CREATE TABLE `ChlBoxMacBind` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `box_mac` tinyblob,
  `box_ip` tinyblob,
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `comb_garvimex_map`;
CREATE TABLE `comb_garvimex_map` (
  `dev_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `dev_id_real` smallint(5) unsigned NOT NULL DEFAULT '0',
  `unit_id_real` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id_real` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_id_map` smallint(5) unsigned NOT NULL DEFAULT '0',
  `unit_id_map` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id_map` smallint(5) unsigned NOT NULL DEFAULT '0',
  `comb_garvimex_flag` tinyint(3) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- the server's database version: MySql.GetSvrVersion reads `version` as hex (800: the 2048 server,
-- as the test server's stand-in answers), GetSvrVersionStr `build_version` (its VersionName)
DROP TABLE IF EXISTS `db_ver`;
CREATE TABLE `db_ver` (
  `pair_id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `version` varchar(20) NOT NULL DEFAULT '',
  `build_version` varchar(60) DEFAULT NULL,
  PRIMARY KEY (`pair_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
INSERT INTO `db_ver` (`version`, `build_version`) VALUES ('800', 'TestServer');

DROP TABLE IF EXISTS `device`;
CREATE TABLE `device` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `dev_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `dev_hwtype` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_ver` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_deleted` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `main_first_table` char(50) DEFAULT NULL,
  `aux_first_table` char(50) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `remark` blob,
  PRIMARY KEY (`dev_uid`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
-- 002's copy of the device table names no dev_uid: it follows from the type and number (ValueValidate.MakeDevUid)
CREATE TRIGGER `device_uid` BEFORE INSERT ON `device` FOR EACH ROW
  SET NEW.dev_uid = IF(NEW.dev_uid = 0, NEW.dev_type * 10000 + NEW.dev_id, NEW.dev_uid);

DROP TABLE IF EXISTS `garravex`;
CREATE TABLE `garravex` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `garravex_data` mediumblob,
  `modify_index` int(10) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `garravex20250101`;
CREATE TABLE `garravex20250101` LIKE `garravex`;

DROP TABLE IF EXISTS `garravex_temp`;
CREATE TABLE `garravex_temp` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `garravex_data` mediumblob,
  `modify_index` int(10) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- the server's GUID, the newest row (MySql.GetSvrGUID)
DROP TABLE IF EXISTS `guid`;
CREATE TABLE `guid` (
  `pair_id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `guid` varchar(32) NOT NULL DEFAULT '',
  PRIMARY KEY (`pair_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `guid_file`;
CREATE TABLE `guid_file` (
  `guid_high` bigint(20) unsigned NOT NULL DEFAULT '0',
  `guid_low` bigint(20) unsigned NOT NULL DEFAULT '0',
  `create_date` datetime DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_bts612_chlmap`;
CREATE TABLE `h_bts612_chlmap` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `aux_chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `real_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `chl_type` smallint(5) unsigned NOT NULL DEFAULT '0',
  `type_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `sn` varchar(20) DEFAULT NULL,
  `production_time` varchar(20) DEFAULT NULL,
  `effective_use_of` varchar(20) DEFAULT NULL,
  `zaldemex_function` int(10) DEFAULT NULL,
  `kb_change_count` int(10) DEFAULT NULL,
  `first_cali_time` varchar(20) DEFAULT NULL,
  `lastest_cali_time` varchar(20) DEFAULT NULL,
  `lastest_cali_soft_ware_ver` int(10) DEFAULT NULL,
  `lastest_cali_tooling_ver` int(10) DEFAULT NULL,
  `lastest_cali_worker` varchar(20) DEFAULT NULL,
  `cnp` int(10) DEFAULT NULL,
  `cnp_time` varchar(20) DEFAULT NULL,
  `cur_range` varchar(100) DEFAULT NULL,
  `rng_cur` float NOT NULL DEFAULT '0',
  `rng_cur_d` float NOT NULL DEFAULT '0',
  `rng_vol` int(11) NOT NULL DEFAULT '0',
  `rng_temp` int(11) NOT NULL DEFAULT '0',
  `rng_ri` int(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_map_id`,`aux_chl_map_id`,`chl_type`,`type_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_bts612_chlmap20250101`;
CREATE TABLE `h_bts612_chlmap20250101` LIKE `h_bts612_chlmap`;

DROP TABLE IF EXISTS `h_bts612_chlmap202612`;
CREATE TABLE `h_bts612_chlmap202612` LIKE `h_bts612_chlmap`;

DROP TABLE IF EXISTS `h_bts612_chlmap_temp`;
CREATE TABLE `h_bts612_chlmap_temp` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `aux_chl_map_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `real_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `chl_type` smallint(5) unsigned NOT NULL DEFAULT '0',
  `type_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `sn` varchar(20) DEFAULT NULL,
  `cnp` int(10) DEFAULT NULL,
  `cnp_time` varchar(20) DEFAULT NULL,
  `cur_range` varchar(100) DEFAULT NULL,
  `rng_cur` float NOT NULL DEFAULT '0',
  `rng_cur_d` float NOT NULL DEFAULT '0',
  `rng_vol` int(11) NOT NULL DEFAULT '0',
  `rng_temp` int(11) NOT NULL DEFAULT '0',
  `rng_ri` int(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_map_id`,`aux_chl_map_id`,`chl_type`,`type_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_bts613_step`;
CREATE TABLE `h_bts613_step` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `step_index` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_datetime` datetime DEFAULT NULL,
  `bitmap_data` blob,
  `step_data` blob,
  `sim_path` varchar(266) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`step_id`,`step_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_bts613_step20250101`;
CREATE TABLE `h_bts613_step20250101` LIKE `h_bts613_step`;

DROP TABLE IF EXISTS `h_bts613_step202612`;
CREATE TABLE `h_bts613_step202612` LIKE `h_bts613_step`;

DROP TABLE IF EXISTS `h_bts613_step_temp`;
CREATE TABLE `h_bts613_step_temp` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `step_index` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_datetime` datetime DEFAULT NULL,
  `bitmap_data` blob,
  `step_data` blob,
  `sim_path` varchar(266) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`step_id`,`step_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_bts85_step`;
CREATE TABLE `h_bts85_step` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(11) unsigned NOT NULL DEFAULT '0',
  `step_data` mediumblob,
  PRIMARY KEY (`test_id`,`dev_uid`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_bts85_step20250101`;
CREATE TABLE `h_bts85_step20250101` LIKE `h_bts85_step`;

DROP TABLE IF EXISTS `h_bts85_step202612`;
CREATE TABLE `h_bts85_step202612` LIKE `h_bts85_step`;

DROP TABLE IF EXISTS `h_bts_step_move`;
CREATE TABLE `h_bts_step_move` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `move_dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `move_unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `move_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `move_test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `max_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `move_time` datetime DEFAULT NULL,
  `first_test_index` bigint(20) unsigned NOT NULL DEFAULT '0',
  `cur_move_index` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_comb_garvimex_map`;
CREATE TABLE `h_comb_garvimex_map` (
  `dev_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `dev_id_real` smallint(5) unsigned NOT NULL DEFAULT '0',
  `unit_id_real` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id_real` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_comb_garvimex_map_temp`;
CREATE TABLE `h_comb_garvimex_map_temp` (
  `dev_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `dev_id_real` smallint(5) unsigned NOT NULL DEFAULT '0',
  `unit_id_real` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id_real` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_log_mid`;
CREATE TABLE `h_log_mid` (
  `dev_uid` int(10) unsigned DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `cycle` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `test_time` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_vol` int(11) NOT NULL DEFAULT '0',
  `test_cur` int(11) NOT NULL DEFAULT '0',
  `test_ir` int(11) NOT NULL DEFAULT '0',
  `test_tmp` int(11) NOT NULL DEFAULT '0',
  `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  `dataupdate` datetime DEFAULT NULL,
  `data_flag` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `factor_capchg` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `factor_capdchg` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `factor_engchg` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `factor_engdchg` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `cur_step_range` float NOT NULL DEFAULT '0',
  KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_log_mid20250101`;
CREATE TABLE `h_log_mid20250101` LIKE `h_log_mid`;

DROP TABLE IF EXISTS `h_log_mid202612`;
CREATE TABLE `h_log_mid202612` LIKE `h_log_mid`;

-- the logs of the 83 and 84 forms (005 NdcToMysqlWnd CreateLogMid83; h_log_mid84 adds the two columns
-- MySqlToNdc13 reads) and of the plus form (CreateLogMid85)
DROP TABLE IF EXISTS `h_log_mid83`;
CREATE TABLE `h_log_mid83` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `log_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `cycle` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `test_time` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_vol` float NOT NULL DEFAULT '0',
  `test_cur` float NOT NULL DEFAULT '0',
  `test_ir` int(11) NOT NULL DEFAULT '0',
  `test_tmp` int(11) NOT NULL DEFAULT '0',
  `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  `dataupdate` datetime DEFAULT NULL,
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`log_seq_id`),
  KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_log_mid8320250101`;
CREATE TABLE `h_log_mid8320250101` LIKE `h_log_mid83`;

DROP TABLE IF EXISTS `h_log_mid83202612`;
CREATE TABLE `h_log_mid83202612` LIKE `h_log_mid83`;

DROP TABLE IF EXISTS `h_log_mid84`;
CREATE TABLE `h_log_mid84` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `log_seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `cycle` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `test_time` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_vol` float NOT NULL DEFAULT '0',
  `test_cur` float NOT NULL DEFAULT '0',
  `test_ir` int(11) NOT NULL DEFAULT '0',
  `test_tmp` int(11) NOT NULL DEFAULT '0',
  `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  `dataupdate` datetime DEFAULT NULL,
  `cur_step_range` float NOT NULL DEFAULT '0',
  PRIMARY KEY (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`log_seq_id`),
  KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_log_mid8420250101`;
CREATE TABLE `h_log_mid8420250101` LIKE `h_log_mid84`;

DROP TABLE IF EXISTS `h_log_mid85`;
CREATE TABLE `h_log_mid85` (
  `dev_uid` int(10) unsigned NOT NULL,
  `chl_id` smallint(5) unsigned NOT NULL,
  `test_id` int(10) unsigned NOT NULL,
  `log_seq_id` int(10) unsigned NOT NULL,
  `seq_id` int(10) NOT NULL DEFAULT '0',
  `log_code` int(10) NOT NULL DEFAULT '0',
  `value1` float NOT NULL DEFAULT '0',
  `value2` float NOT NULL DEFAULT '0',
  `value3` float NOT NULL DEFAULT '0',
  `value4` float NOT NULL DEFAULT '0',
  `value5` float NOT NULL DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  `dataupdate` datetime DEFAULT NULL,
  PRIMARY KEY (`dev_uid`,`chl_id`,`test_id`,`log_seq_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_log_mid8520250101`;
CREATE TABLE `h_log_mid8520250101` LIKE `h_log_mid85`;

DROP TABLE IF EXISTS `h_log_mid85202612`;
CREATE TABLE `h_log_mid85202612` LIKE `h_log_mid85`;

DROP TABLE IF EXISTS `h_multichl`;
CREATE TABLE `h_multichl` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `mulchl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `insert_time` datetime DEFAULT NULL,
  `update_time` datetime DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_multichl_temp`;
CREATE TABLE `h_multichl_temp` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_test`;
CREATE TABLE `h_test` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_id` int(11) unsigned DEFAULT '1',
  `export_count` int(11) unsigned DEFAULT '0',
  `export_seq` int(11) unsigned DEFAULT '0',
  `rec_num` int(10) unsigned DEFAULT '0',
  `start_time` datetime DEFAULT NULL,
  `end_time` datetime DEFAULT NULL,
  `main_first_table` char(50) DEFAULT NULL,
  `main_second_table` char(50) DEFAULT NULL,
  `aux_first_table` char(50) DEFAULT NULL,
  `aux_second_table` char(50) DEFAULT NULL,
  `rng_cur` float DEFAULT '0',
  `rng_cur_d` float DEFAULT '0',
  `ndc_path` varchar(512) DEFAULT NULL,
  `remark` blob,
  `battery_code` varchar(300) DEFAULT '',
  `svr_ver` varchar(60) DEFAULT NULL,
  `garvimex_ver` varchar(60) DEFAULT NULL,
  `garvimex_sn` varchar(60) DEFAULT NULL,
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `product_sn` varchar(60) DEFAULT NULL,
  `product_sn_time` varchar(20) DEFAULT NULL,
  `cnp` int(10) NOT NULL DEFAULT '0',
  `cnp_time` varchar(20) DEFAULT NULL,
  `cnp_language` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `compatibility` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `batch_no` varchar(100) DEFAULT NULL,
  `test_name` varchar(100) DEFAULT NULL,
  `step_name` varchar(100) DEFAULT NULL,
  `testBatch_no` char(100) DEFAULT NULL,
  `creator` char(100) DEFAULT NULL,
  `info` char(100) DEFAULT NULL,
  `battery_mass` float DEFAULT '0',
  `update_time` datetime DEFAULT NULL,
  `step_guid` varchar(32) DEFAULT NULL,
  `test_guid` varchar(32) DEFAULT NULL,
  `table_name` varchar(10) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_test20250101`;
CREATE TABLE `h_test20250101` LIKE `h_test`;

DROP TABLE IF EXISTS `h_thermostat_map`;
CREATE TABLE `h_thermostat_map` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_version`;
CREATE TABLE `h_version` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `svr_ver` varchar(60) DEFAULT NULL,
  `garvimex_ver` varchar(60) DEFAULT NULL,
  `garvimex_sn` varchar(60) DEFAULT NULL,
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `product_sn` varchar(60) DEFAULT NULL,
  `product_sn_time` varchar(20) DEFAULT NULL,
  `cnp` int(10) NOT NULL DEFAULT '0',
  `cnp_time` varchar(20) DEFAULT NULL,
  `cnp_language` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `compatibility` tinyint(3) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_version_temp`;
CREATE TABLE `h_version_temp` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_version_zaldemex`;
CREATE TABLE `h_version_zaldemex` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `aux_chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `sn` varchar(20) DEFAULT NULL,
  `production_time` varchar(20) DEFAULT NULL,
  `effective_use_of` varchar(20) DEFAULT NULL,
  `zaldemex_function` int(10) DEFAULT NULL,
  `kb_change_count` int(10) DEFAULT NULL,
  `first_cali_time` varchar(20) DEFAULT NULL,
  `lastest_cali_time` varchar(20) DEFAULT NULL,
  `lastest_cali_soft_ware_ver` int(10) DEFAULT NULL,
  `lastest_cali_tooling_ver` int(10) DEFAULT NULL,
  `lastest_cali_worker` varchar(20) DEFAULT NULL,
  `cnp` int(10) DEFAULT NULL,
  `cnp_time` varchar(20) DEFAULT NULL,
  `cur_range` varchar(100) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `h_version_zaldemex_temp`;
CREATE TABLE `h_version_zaldemex_temp` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- the level of each log code that a device's log table lacks (MySql.GetLogLeaverFromSql)
DROP TABLE IF EXISTS `log_code`;
CREATE TABLE `log_code` (
  `log_code` int(10) unsigned NOT NULL DEFAULT '0',
  `log_leaver` int(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`log_code`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `log_mid`;
CREATE TABLE `log_mid` (
  `dev_uid` int(10) unsigned DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `cycle` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned DEFAULT '0',
  `step_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `test_time` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_vol` int(11) NOT NULL DEFAULT '0',
  `test_cur` int(11) NOT NULL DEFAULT '0',
  `test_ir` int(11) NOT NULL DEFAULT '0',
  `test_tmp` int(11) NOT NULL DEFAULT '0',
  `test_capchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_capdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_engdchg` bigint(20) unsigned NOT NULL DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  `dataupdate` datetime DEFAULT NULL,
  KEY `dev_uid` (`dev_uid`,`unit_id`,`chl_id`,`test_id`,`seq_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `log_mid83`;
CREATE TABLE `log_mid83` LIKE `h_log_mid83`;

DROP TABLE IF EXISTS `log_mid85`;
CREATE TABLE `log_mid85` LIKE `h_log_mid85`;

-- a test's records in the 84 form, as 005 NdcToMysqlWnd CreateMainFirst84 makes them: the server names a
-- test's data tables in its row (main_first_table); one under a name chosen here
DROP TABLE IF EXISTS `main_data84`;
CREATE TABLE `main_data84` (
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `seq_id` int(10) unsigned NOT NULL DEFAULT '0',
  `cycle` int(11) NOT NULL DEFAULT '0',
  `step_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `step_type` tinyint(4) NOT NULL DEFAULT '0',
  `step_changecount` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `work_type` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `test_time` bigint(20) NOT NULL DEFAULT '0',
  `test_vol` float NOT NULL DEFAULT '0',
  `test_cur` float NOT NULL DEFAULT '0',
  `test_ir` int(11) NOT NULL DEFAULT '0',
  `test_tmp` int(11) NOT NULL DEFAULT '0',
  `test_capchg` float NOT NULL DEFAULT '0',
  `test_engchg` float NOT NULL DEFAULT '0',
  `test_capdchg` float NOT NULL DEFAULT '0',
  `test_engdchg` float NOT NULL DEFAULT '0',
  `cur_step_range` float NOT NULL DEFAULT '0',
  `test_atime` datetime DEFAULT NULL,
  `dataupdate` datetime DEFAULT NULL,
  `step_index` int(11) NOT NULL DEFAULT '0',
  `run_index` int(11) NOT NULL DEFAULT '0',
  `time_interval` int(11) NOT NULL DEFAULT '0',
  `total_time` bigint(20) NOT NULL DEFAULT '0',
  `atime_ms` smallint(5) unsigned NOT NULL DEFAULT '0',
  `total_cap` float NOT NULL DEFAULT '0',
  `total_eng` float NOT NULL DEFAULT '0',
  PRIMARY KEY (`unit_id`,`chl_id`,`test_id`,`seq_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `multichl`;
CREATE TABLE `multichl` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `mulmain_unit` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `mulmain_chl` smallint(5) unsigned NOT NULL DEFAULT '0',
  `insert_time` datetime DEFAULT NULL,
  `update_time` datetime DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `platvol`;
CREATE TABLE `platvol` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `remark`;
CREATE TABLE `remark` (
  `pair_id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `remark` blob,
  PRIMARY KEY (`pair_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `remark_temp`;
CREATE TABLE `remark_temp` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `test`;
CREATE TABLE `test` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `start_id` int(11) unsigned DEFAULT '0',
  `step_id` smallint(5) unsigned DEFAULT '1',
  `polarity` tinyint(3) unsigned DEFAULT '0',
  `export_count` int(11) unsigned DEFAULT '0',
  `export_seq` int(11) unsigned DEFAULT '0',
  `tran_status` int(11) unsigned DEFAULT '0',
  `seq_id` int(11) unsigned DEFAULT '0',
  `pair_id` int(11) unsigned DEFAULT '0',
  `work_status` tinyint(3) unsigned DEFAULT '0',
  `tran_count` int(11) unsigned DEFAULT '0',
  `rec_num` int(10) unsigned DEFAULT '0',
  `start_time` datetime DEFAULT NULL,
  `end_time` datetime DEFAULT NULL,
  `main_first_table` char(50) DEFAULT NULL,
  `main_second_table` char(50) DEFAULT NULL,
  `aux_first_table` char(50) DEFAULT NULL,
  `aux_second_table` char(50) DEFAULT NULL,
  `rng_cur` float DEFAULT '0',
  `rng_cur_d` float DEFAULT '0',
  `ndc_path` varchar(266) DEFAULT NULL,
  `aux_ndc_path` varchar(266) DEFAULT NULL,
  `remark` blob,
  `battery_code` varchar(300) DEFAULT '',
  `svr_ver` varchar(60) DEFAULT NULL,
  `garvimex_ver` varchar(60) DEFAULT NULL,
  `garvimex_sn` varchar(60) DEFAULT NULL,
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `product_sn` varchar(60) DEFAULT NULL,
  `product_sn_time` varchar(20) DEFAULT NULL,
  `cnp` int(10) NOT NULL DEFAULT '0',
  `cnp_time` varchar(20) DEFAULT NULL,
  `cnp_language` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `compatibility` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `batch_no` varchar(100) DEFAULT NULL,
  `test_name` varchar(100) DEFAULT NULL,
  `step_name` varchar(100) DEFAULT NULL,
  `testBatch_no` char(100) DEFAULT NULL,
  `creator` char(100) DEFAULT NULL,
  `info` char(100) DEFAULT NULL,
  `battery_mass` float DEFAULT '0',
  `update_time` datetime DEFAULT NULL,
  `step_guid` varchar(32) DEFAULT NULL,
  `test_guid` varchar(32) DEFAULT NULL,
  `table_name` varchar(10) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- the edits of a test's settings on servers from 864 on: h_test's columns and the edit's index
DROP TABLE IF EXISTS `test_modify`;
CREATE TABLE `test_modify` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `modify_index` int(10) unsigned NOT NULL DEFAULT '0',
  `step_id` int(11) unsigned DEFAULT '1',
  `export_count` int(11) unsigned DEFAULT '0',
  `export_seq` int(11) unsigned DEFAULT '0',
  `rec_num` int(10) unsigned DEFAULT '0',
  `start_time` datetime DEFAULT NULL,
  `end_time` datetime DEFAULT NULL,
  `main_first_table` char(50) DEFAULT NULL,
  `main_second_table` char(50) DEFAULT NULL,
  `aux_first_table` char(50) DEFAULT NULL,
  `aux_second_table` char(50) DEFAULT NULL,
  `rng_cur` float DEFAULT '0',
  `rng_cur_d` float DEFAULT '0',
  `ndc_path` varchar(512) DEFAULT NULL,
  `remark` blob,
  `battery_code` varchar(300) DEFAULT '',
  `svr_ver` varchar(60) DEFAULT NULL,
  `garvimex_ver` varchar(60) DEFAULT NULL,
  `garvimex_sn` varchar(60) DEFAULT NULL,
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `product_sn` varchar(60) DEFAULT NULL,
  `product_sn_time` varchar(20) DEFAULT NULL,
  `cnp` int(10) NOT NULL DEFAULT '0',
  `cnp_time` varchar(20) DEFAULT NULL,
  `cnp_language` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `compatibility` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `batch_no` varchar(100) DEFAULT NULL,
  `test_name` varchar(100) DEFAULT NULL,
  `step_name` varchar(100) DEFAULT NULL,
  `testBatch_no` char(100) DEFAULT NULL,
  `creator` char(100) DEFAULT NULL,
  `info` char(100) DEFAULT NULL,
  `battery_mass` float DEFAULT '0',
  `update_time` datetime DEFAULT NULL,
  `step_guid` varchar(32) DEFAULT NULL,
  `test_guid` varchar(32) DEFAULT NULL,
  `table_name` varchar(10) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`,`modify_index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- creator and info are never NULL: MysqlToNdc's select of an old server decodes them as they come
DROP TABLE IF EXISTS `test_note`;
CREATE TABLE `test_note` (
  `pair_id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `test_name` varchar(100) DEFAULT NULL,
  `step_name` varchar(100) DEFAULT NULL,
  `batch_no` varchar(100) DEFAULT NULL,
  `testBatch_no` char(100) DEFAULT NULL,
  `creator` char(100) NOT NULL DEFAULT '',
  `info` char(100) NOT NULL DEFAULT '',
  `battery_mass` float DEFAULT '0',
  `update_time` datetime DEFAULT NULL,
  PRIMARY KEY (`pair_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `test_note_temp`;
CREATE TABLE `test_note_temp` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `test_id` int(10) unsigned NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

-- the table name of each test (002 CopyTestDataDemo, 004 MySql.LookForTableName)
DROP TABLE IF EXISTS `test_table`;
CREATE TABLE `test_table` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `table_name` varchar(10) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `test_temp`;
CREATE TABLE `test_temp` (
  `test_id` int(10) unsigned NOT NULL DEFAULT '0',
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `start_id` int(11) unsigned DEFAULT '0',
  `step_id` smallint(5) unsigned DEFAULT '1',
  `polarity` tinyint(3) unsigned DEFAULT '0',
  `export_count` int(11) unsigned DEFAULT '0',
  `export_seq` int(11) unsigned DEFAULT '0',
  `tran_status` int(11) unsigned DEFAULT '0',
  `seq_id` int(11) unsigned DEFAULT '0',
  `pair_id` int(11) unsigned DEFAULT '0',
  `work_status` tinyint(3) unsigned DEFAULT '0',
  `tran_count` int(11) unsigned DEFAULT '0',
  `rec_num` int(10) unsigned DEFAULT '0',
  `start_time` datetime DEFAULT NULL,
  `end_time` datetime DEFAULT NULL,
  `main_first_table` char(50) DEFAULT NULL,
  `main_second_table` char(50) DEFAULT NULL,
  `aux_first_table` char(50) DEFAULT NULL,
  `aux_second_table` char(50) DEFAULT NULL,
  `rng_cur` float DEFAULT '0',
  `rng_cur_d` float DEFAULT '0',
  `ndc_path` varchar(266) DEFAULT NULL,
  `aux_ndc_path` varchar(266) DEFAULT NULL,
  `remark` blob,
  `battery_code` varchar(300) DEFAULT '',
  `svr_ver` varchar(60) DEFAULT NULL,
  `garvimex_ver` varchar(60) DEFAULT NULL,
  `garvimex_sn` varchar(60) DEFAULT NULL,
  `zaldemex_ver` varchar(60) DEFAULT NULL,
  `guid` varchar(32) DEFAULT NULL,
  `guid_time` varchar(20) DEFAULT NULL,
  `product_sn` varchar(60) DEFAULT NULL,
  `product_sn_time` varchar(20) DEFAULT NULL,
  `cnp` int(10) NOT NULL DEFAULT '0',
  `cnp_time` varchar(20) DEFAULT NULL,
  `cnp_language` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `compatibility` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `batch_no` varchar(100) DEFAULT NULL,
  `test_name` varchar(100) DEFAULT NULL,
  `step_name` varchar(100) DEFAULT NULL,
  `testBatch_no` char(100) DEFAULT NULL,
  `creator` char(100) DEFAULT NULL,
  `info` char(100) DEFAULT NULL,
  `battery_mass` float DEFAULT '0',
  `update_time` datetime DEFAULT NULL,
  `step_guid` varchar(32) DEFAULT NULL,
  `test_guid` varchar(32) DEFAULT NULL,
  `table_name` varchar(10) DEFAULT NULL,
  PRIMARY KEY (`test_id`,`dev_uid`,`unit_id`,`chl_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `thermostat_map`;
CREATE TABLE `thermostat_map` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  `chl_id` smallint(5) unsigned NOT NULL DEFAULT '0',
  `thermostat_id` int(10) unsigned NOT NULL DEFAULT '0',
  `floor_id` int(10) unsigned NOT NULL DEFAULT '0',
  `thermostat_type` int(10) NOT NULL DEFAULT '0'
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `unit`;
CREATE TABLE `unit` (
  `dev_uid` int(10) unsigned NOT NULL DEFAULT '0',
  `unit_id` tinyint(3) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (`dev_uid`,`unit_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `usergroup`;
CREATE TABLE `usergroup` (
  `groupname` varchar(40) DEFAULT '',
  `isadmin` tinyint(3) NOT NULL DEFAULT '0',
  `remark` varchar(200) DEFAULT '',
  `popedomcodeex` varchar(128) DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8;

DROP TABLE IF EXISTS `userinfo`;
CREATE TABLE `userinfo` (
  `user_name` varchar(40) NOT NULL DEFAULT '',
  `pass_word` varchar(40) DEFAULT '',
  `email` varchar(40) DEFAULT '',
  `groupname` varchar(40) DEFAULT '',
  `remark` varchar(200) DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8;
