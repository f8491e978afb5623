/*
 * XML write choices: schema is 0, data is 1 and all is 2.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum META_XML_WRITE {
  META_XML_WRITE_SCHEMA,
  META_XML_WRITE_DATA,
  META_XML_WRITE_ALL
}

}
