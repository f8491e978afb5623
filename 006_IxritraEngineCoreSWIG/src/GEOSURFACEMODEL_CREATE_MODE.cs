/*
 * Surface model open modes 0 to 2: read, read-write new, read-write old.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum GEOSURFACEMODEL_CREATE_MODE {
    GEOSURFACEMODEL_READ = 0,
    GEOSURFACEMODEL_READWRITE_NEW = 1,
    GEOSURFACEMODEL_READWRITE_OLD = 2,
}

}
