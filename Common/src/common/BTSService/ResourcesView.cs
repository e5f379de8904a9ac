/*
 * Plain record of one listing entry: ids, name, FileType, parent folder id, a double size, a
 * StorageCap, two bool flags, creator, and a nullable long update_time.
 */
namespace Common.BTSService
{
    /// <summary>
    /// 目录下的文件或文件夹
    /// </summary>
    public class ResourcesView
    {
        public string resources_id { get; set; }

        public string name { get; set; }

        public FileType file_or_folder { get; set; }

        public string p_folder_id { get; set; }

        public double size { get; set; }

        public StorageCap storage_capacity { get; set; }

        public bool is_edge { get; set; }

        public string create_user { get; set; }

        public long? update_time { get; set; }

        public bool is_system { get; set; }
    }
}
