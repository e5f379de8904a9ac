/*
 * Declares plain record classes whose public fields are all strings. Most fields start as
 * string.Empty and a few start as "0" or "1", so every number, time or identifier they hold is
 * kept as text, and an unset field reads as empty rather than null. None of the classes has
 * methods or logic; each only groups field values. Several come in pairs where one class repeats
 * another's fields and adds or drops some: TestTable and ModifyTable, LogMidTable and
 * LogMidTable83, CapStepTable and CapStep85Table, and CapPlatTable and CapPlat85Table.
 */
namespace TorteNix
{
    /// <summary>
    /// 旧数据结构
    /// </summary>
    public class TestTable
    {
        /// <summary>
        /// ModifyTable repeats every field of TestTable in the same order and adds modify_index and
        /// ndc_path, so code that moves values between the two has to keep both field lists in
        /// step.
        /// </summary>
        public string step_id = string.Empty;//IN
        public string export_count = string.Empty;//IN//
        public string export_seq = string.Empty;//IN
        /// <summary>
        /// rec_num here and end_time below are the only TestTable fields without the IN marker,
        /// while ModifyTable marks its copies of both as IN.
        /// </summary>
        public string rec_num = string.Empty;
        public string start_time = string.Empty;//IN
        public string end_time = string.Empty;
        public string main_first_table = string.Empty;//IN
        public string main_second_table = string.Empty;//IN
        public string aux_first_table = string.Empty;//IN
        public string aux_second_table = string.Empty;//IN
        public string rng_cur = string.Empty;//IN量程接近就相同
        public string rng_cur_d = string.Empty;//IN
        public string remark = string.Empty;//IN
        public string battery_code = string.Empty;//IN
        public string svr_ver = string.Empty;//IN
        public string garvimex_ver = string.Empty;//IN
        public string garvimex_sn = string.Empty;//IN
        public string zaldemex_ver = string.Empty;//IN
        public string guid = string.Empty;//IN
        public string guid_time = string.Empty;//IN
        public string product_sn = string.Empty;//IN
        public string product_sn_time = string.Empty;//IN
        /// <summary>
        /// cnp and cnp_language start as "0" and compatibility starts as "1", so a TestTable that
        /// is never filled in still carries these three values instead of empty text.
        /// </summary>
        public string cnp = "0";//IN
        public string cnp_time = string.Empty;//IN
        public string cnp_language = "0";//IN
        public string compatibility = "1";//IN
        public string batch_no = string.Empty;//IN
        public string test_name = string.Empty;//IN
        public string step_name = string.Empty;//IN
        public string testBatch_no = string.Empty;//IN
        public string creator = string.Empty;//IN
        public string info = string.Empty;//IN
        public string battery_mass = string.Empty;//IN
        public string update_time = string.Empty;//IN
        public string step_guid = string.Empty;//IN
        public string test_guid = string.Empty;//IN
    }

    /// <summary>
    /// The same field list, in the same order, reappears in LogMidTable83 behind an extra leading
    /// log_seq_id. It also reappears up to test_engdchg in CapStepTable, which has no dataupdate
    /// and adds cur_step_range before test_atime.
    /// </summary>
    public class LogMidTable
    {
        public string seq_id = string.Empty;
        public string cycle = string.Empty;
        public string step_id = string.Empty;
        public string step_type = string.Empty;
        public string work_type = string.Empty;
        public string test_time = string.Empty;
        public string test_vol = string.Empty;
        public string test_cur = string.Empty;
        public string test_ir = string.Empty;
        public string test_tmp = string.Empty;
        public string test_capchg = string.Empty;
        public string test_engchg = string.Empty;
        public string test_capdchg = string.Empty;
        public string test_engdchg = string.Empty;
        public string test_atime = string.Empty;
        public string dataupdate = string.Empty;
    }

    public class LogMidTable83
    {
        /// <summary>
        /// log_seq_id is the only field LogMidTable83 has beyond LogMidTable; every other field
        /// matches by name and position.
        /// </summary>
        public string log_seq_id = string.Empty;
        public string seq_id = string.Empty;
        public string cycle = string.Empty;
        public string step_id = string.Empty;
        public string step_type = string.Empty;
        public string work_type = string.Empty;
        public string test_time = string.Empty;
        public string test_vol = string.Empty;
        public string test_cur = string.Empty;
        public string test_ir = string.Empty;
        public string test_tmp = string.Empty;
        public string test_capchg = string.Empty;
        public string test_engchg = string.Empty;
        public string test_capdchg = string.Empty;
        public string test_engdchg = string.Empty;
        public string test_atime = string.Empty;
        public string dataupdate = string.Empty;
    }

    /// <summary>
    /// Holds a log_code with five generic slots, value1 to value5, beside the log_seq_id, seq_id,
    /// test_atime and dataupdate fields that LogMidTable83 also has.
    /// </summary>
    public class LogMid85Table
    {
        public string log_seq_id = string.Empty;
        public string seq_id = string.Empty;
        public string log_code = string.Empty;
        public string value1 = string.Empty;
        public string value2 = string.Empty;
        public string value3 = string.Empty;
        public string value4 = string.Empty;
        public string value5 = string.Empty;
        public string test_atime = string.Empty;
        public string dataupdate = string.Empty;
    }

    /// <summary>
    /// Holds one step record as text: its id, type, index and time, with the step content in
    /// step_data and bitmap_data and a path in sim_path.
    /// </summary>
    public class StepTable
    {
        public string step_id = string.Empty;
        public string step_type = string.Empty;
        public string step_index = string.Empty;
        public string step_datetime = string.Empty;
        public string bitmap_data = string.Empty;
        public string step_data = string.Empty;
        public string sim_path = string.Empty;
    }

    /// <summary>
    /// Most fields start empty, but type_id, zaldemex_function, kb_change_count,
    /// lastest_cali_soft_ware_ver, lastest_cali_tooling_ver, cnp, rng_temp and rng_ri start as "0",
    /// so these read as zero rather than empty until set.
    /// </summary>
    public class MapTable
    {
        /// <summary>
        /// This is the only field whose comment marks it as auto.
        /// </summary>
        public string aux_chl_map_id = string.Empty;//IN auto
        public string real_chl_id = string.Empty;//IN
        public string chl_type = string.Empty;//IN
        public string type_id = "0";//IN
        public string zaldemex_ver = string.Empty;//IN
        public string guid = string.Empty;//IN
        public string guid_time = string.Empty;//IN
        public string sn = string.Empty;//IN
        public string production_time = string.Empty;//IN
        public string effective_use_of = string.Empty;//IN
        public string zaldemex_function = "0";//IN
        public string kb_change_count = "0";//IN
        public string first_cali_time = string.Empty;//IN
        public string lastest_cali_time = string.Empty;//IN
        public string lastest_cali_soft_ware_ver = "0";//IN
        public string lastest_cali_tooling_ver = "0";//IN
        public string lastest_cali_worker = string.Empty;//IN
        public string cnp = "0";//IN
        public string cnp_time = string.Empty;//IN
        public string cur_range = string.Empty;//IN
        public string rng_cur = string.Empty;//IN
        public string rng_cur_d = string.Empty;//IN
        public string rng_vol = string.Empty;//IN
        public string rng_temp = "0";//IN
        public string rng_ri = "0";//IN
    }

    /// <summary>
    /// Shares LogMidTable's fields in the same order from seq_id to test_engdchg, then adds
    /// cur_step_range and ends with test_atime; unlike LogMidTable it has no dataupdate field.
    /// </summary>
    public class CapStepTable
    {
        public string seq_id = string.Empty;
        public string cycle = string.Empty;
        public string step_id = string.Empty;
        public string step_type = string.Empty;
        public string work_type = string.Empty;
        public string test_time = string.Empty;
        public string test_vol = string.Empty;
        public string test_cur = string.Empty;
        public string test_ir = string.Empty;
        public string test_tmp = string.Empty;
        public string test_capchg = string.Empty;
        public string test_engchg = string.Empty;
        public string test_capdchg = string.Empty;
        public string test_engdchg = string.Empty;
        public string cur_step_range = string.Empty;
        public string test_atime = string.Empty;
    }

    /// <summary>
    /// Widens the step identity with step_id2 to step_id5 and step_index, and adds total_time and
    /// dataupdate. It has no test_ir or test_tmp, and it lists the charge and discharge fields as
    /// capchg, capdchg, engchg, engdchg, an order that differs from CapStepTable.
    /// </summary>
    public class CapStep85Table
    {
        public string seq_id = string.Empty;
        public string cycle = string.Empty;
        public string step_id = string.Empty;
        public string step_id2 = string.Empty;
        public string step_id3 = string.Empty;
        public string step_id4 = string.Empty;
        public string step_id5 = string.Empty;
        public string step_index = string.Empty;
        public string step_type = string.Empty;
        public string work_type = string.Empty;
        public string test_time = string.Empty;
        public string total_time = string.Empty;
        public string test_vol = string.Empty;
        public string test_cur = string.Empty;
        public string test_capchg = string.Empty;
        public string test_capdchg = string.Empty;
        public string test_engchg = string.Empty;
        public string test_engdchg = string.Empty;
        public string cur_step_range = string.Empty;
        public string test_atime = string.Empty;
        public string dataupdate = string.Empty;
    }

    /// <summary>
    /// Groups the charge, discharge, open, stop voltage and stop capacity values with three
    /// numbered sets, plat1 to plat3, each holding a vol, time and cap field, followed by one range
    /// field per set.
    /// </summary>
    public class CapPlatTable
    {
        public string chg_cap = string.Empty;//IN
        public string dchg_cap = string.Empty;//IN
        public string open_vol = string.Empty;//IN
        public string stop_vol = string.Empty;//IN
        public string stop_cap = string.Empty;//IN
        public string plat1_vol = string.Empty;//IN
        public string plat1_time = string.Empty;//IN
        public string plat1_cap = string.Empty;//IN
        public string plat2_vol = string.Empty;//IN
        public string plat2_time = string.Empty;//IN
        public string plat2_cap = string.Empty;//IN
        public string plat3_vol = string.Empty;//IN
        public string plat3_time = string.Empty;//IN
        public string plat3_cap = string.Empty;//IN
        public string plat1_range = string.Empty;//IN
        public string plat2_range = string.Empty;//IN
        public string plat3_range = string.Empty;//IN
    }

    /// <summary>
    /// Carries only the nine plat1 to plat3 vol, time and cap fields of CapPlatTable, without its
    /// range fields or its chg_cap, dchg_cap, open_vol, stop_vol and stop_cap fields.
    /// </summary>
    public class CapPlat85Table
    {
        public string plat1_vol = string.Empty;//IN
        public string plat1_time = string.Empty;//IN
        public string plat1_cap = string.Empty;//IN
        public string plat2_vol = string.Empty;//IN
        public string plat2_time = string.Empty;//IN
        public string plat2_cap = string.Empty;//IN
        public string plat3_vol = string.Empty;//IN
        public string plat3_time = string.Empty;//IN
        public string plat3_cap = string.Empty;//IN
    }

    /// <summary>
    /// The time field here is spelled updatedate, unlike update_time in TestTable and dataupdate in
    /// the log classes, so code that addresses fields by name must use each spelling as written.
    /// </summary>
    public class FinishTable
    {
        public string work_status = string.Empty;
        public string finish_status = string.Empty;
        public string updatedate = string.Empty;
    }

    /// <summary>
    /// Every field starts as string.Empty, including cnp, cnp_language and compatibility, which
    /// TestTable starts as "0", "0" and "1"; an unfilled ModifyTable and an unfilled TestTable
    /// therefore differ in those three fields.
    /// </summary>
    public class ModifyTable
    {
        /// <summary>
        /// modify_index is the one field placed ahead of the TestTable field list.
        /// </summary>
        public string modify_index = string.Empty;//IN
        public string step_id = string.Empty;//IN
        public string export_count = string.Empty;//IN
        public string export_seq = string.Empty;//IN
        public string rec_num = string.Empty;//IN
        public string start_time = string.Empty;//IN
        public string end_time = string.Empty;//IN
        public string main_first_table = string.Empty;//IN
        public string main_second_table = string.Empty;//IN
        public string aux_first_table = string.Empty;//IN
        public string aux_second_table = string.Empty;//IN
        public string rng_cur = string.Empty;//IN
        public string rng_cur_d = string.Empty;//IN
        /// <summary>
        /// ndc_path sits between rng_cur_d and remark and has no counterpart in TestTable.
        /// </summary>
        public string ndc_path = string.Empty;//IN
        public string remark = string.Empty;//IN
        public string battery_code = string.Empty;//IN
        public string svr_ver = string.Empty;//IN
        public string garvimex_ver = string.Empty;//IN
        public string garvimex_sn = string.Empty;//IN
        public string zaldemex_ver = string.Empty;//IN
        public string guid = string.Empty;//IN
        public string guid_time = string.Empty;//IN
        public string product_sn = string.Empty;//IN
        public string product_sn_time = string.Empty;//IN
        public string cnp = string.Empty;//IN
        public string cnp_time = string.Empty;//IN
        public string cnp_language = string.Empty;//IN
        public string compatibility = string.Empty;//IN
        public string batch_no = string.Empty;//IN
        public string test_name = string.Empty;//IN
        public string step_name = string.Empty;//IN
        public string testBatch_no = string.Empty;//IN
        public string creator = string.Empty;//IN
        public string info = string.Empty;//IN
        public string battery_mass = string.Empty;//IN
        public string update_time = string.Empty;//IN
        public string step_guid = string.Empty;//IN
        public string test_guid = string.Empty;//IN
    }

    /// <summary>
    /// Holds a modify_id, the step name, the step content and related texts, all as strings, plus
    /// updateTime, whose camel-case name differs from the snake_case names in the other classes.
    /// </summary>
    public class StepXml
    {
        public string modify_id = string.Empty;//IN
        public string step_name = string.Empty;//IN
        public string step = string.Empty;//IN
        public string advanced_prt = string.Empty;//IN
        public string other = string.Empty;//IN
        public string adapter_info = string.Empty;//IN
        public string adapter_df = string.Empty;//IN
        public string updateTime = string.Empty;//IN
    }


}
