using System;

namespace MagDataLib
{
    /// <summary>Base of the library's exceptions; Id is the application code (0x010000xx for imports).</summary>
    public class MagAppException : Exception
    {
        public const uint IMPORT_EXCEPTION_MISSING_DATASET_START_FILE = 0x01000001u;

        public uint Id { get; }

        public MagAppException(uint id, string message) : base(message)
        {
            Id = id;
        }
    }

    public class AppImportException : MagAppException
    {
        public AppImportException(uint id, string message) : base(id, message) { }
    }

    public class AppExportException : MagAppException
    {
        public AppExportException(uint id, string message) : base(id, message) { }
    }

    /// <summary>Raised when stored mag data cannot be decoded.</summary>
    public class InvalidMagDataException : MagAppException
    {
        public InvalidMagDataException(string message) : base(0x01000010u, message) { }
    }
}
