/*
 * Selectors numbered 0 to 21 for database properties, covering limits, usage counts, sizes,
 * processes, names and compression level.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum DB_INFO {
  /// <summary>
  /// Each _MAX selector from 0 to 3 pairs with the _USED selector four higher, e.g. BLOBS 0 and 4.
  /// </summary>
  DB_INFO_BLOBS_MAX = 0,
  DB_INFO_LINES_MAX = 1,
  DB_INFO_CHANS_MAX = 2,
  DB_INFO_USERS_MAX = 3,
  DB_INFO_BLOBS_USED = 4,
  DB_INFO_LINES_USED = 5,
  DB_INFO_CHANS_USED = 6,
  DB_INFO_USERS_USED = 7,
  DB_INFO_PAGE_SIZE = 8,
  DB_INFO_DATA_SIZE = 9,
  DB_INFO_LOST_SIZE = 10,
  DB_INFO_FREE_SIZE = 11,
  DB_INFO_PROCESSES = 12,
  DB_INFO_NAME = 13,
  DB_INFO_USERNAME = 14,
  DB_INFO_USERSYMB = 15,
  DB_INFO_COMP_LEVEL = 16,
  DB_INFO_FILE_SIZE = 17,
  DB_INFO_INDEX_SIZE = 18,
  DB_INFO_BLOB_SIZE = 19,
  DB_INFO_MAX_BLOCK_SIZE = 20,
  DB_INFO_CHANGESLOST = 21
}

}
