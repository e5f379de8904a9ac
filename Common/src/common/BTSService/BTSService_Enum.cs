/*
 * Lists copy-or-move and file-or-folder choices, and storage units numbered from Bit = 0 up to BB
 * = 10.
 */
namespace Common.BTSService
{
   public enum CopyMoveType
   {
      Copy,
      Move,
   }

   public enum FileType
   {
      File,
      Folder,
   }

   //存储容量单位
   public enum StorageCap
   {
      Bit,
      Byte,
      KB,
      MB,
      GB,
      TB,
      PB,
      EB,
      ZB,
      YB,
      BB,
   }
}
