/*
 * String model open modes 0 to 2: read, read-write new, read-write old.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum GEOSTRINGMODEL_CREATE_MODE {
    GEOSTRINGMODEL_READ = 0,
    GEOSTRINGMODEL_READWRITE_NEW = 1,
    GEOSTRINGMODEL_READWRITE_OLD = 2,
}

}
