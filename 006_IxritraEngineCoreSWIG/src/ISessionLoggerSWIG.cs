/*
 * Holds two wrappers over native objects. One exposes a single static call that sends a log entry
 * type and two strings to the native layer. The other is a native record whose text and type
 * fields are read and written through property accessors. Each wrapper keeps a handle and an
 * ownership flag set at construction, and Dispose frees native memory only when that flag is set.
 * The record's parameterless constructor passes true and the logger's passes false, so only the
 * record's default instances free anything when disposed.
 */
namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class ISessionLoggerSWIG : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ISessionLoggerSWIG(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the wrapper is not collected while a native
    // call that uses the handle is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ISessionLoggerSWIG obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISessionLoggerSWIG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) makes concurrent Dispose calls run one at a time, so the handle check and the
    // reset happen as one step.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning logger wrapper cannot free its native object, since the destructor is not
          // accessible. The flag is cleared first, so a later Dispose still resets the handle.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public static void LogEntry(SessionLogEntryType arg0, string arg1, string arg2) {
    // The entry type is passed as its int value, so a number with no named member passes through
    // unchanged.
    renlalio_corePINVOKE.ISessionLoggerSWIG_LogEntry((int)arg0, arg1, arg2);
    if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native object is not owned, so Dispose and the finalizer only drop the handle.
  /// </summary>
  public ISessionLoggerSWIG() : this(renlalio_corePINVOKE.new_ISessionLoggerSWIG(), false) {
  }
}

}

namespace Ixritra.Engine.Core.SWIG {

using System;
using System.Runtime.InteropServices;

public class SessionLogEntry : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public SessionLogEntry(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SessionLogEntry obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SessionLogEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The owned native record is deleted once, because the flag is cleared just before the
          // call and the handle is zeroed after it.
          renlalio_corePINVOKE.delete_SessionLogEntry(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string ActivityName {
    set {
      renlalio_corePINVOKE.SessionLogEntry_ActivityName_set(swigCPtr, value);
      // Any exception raised natively while setting the field is rethrown here.
      if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // UTF8 marshalling of the return type was requested 
      IntPtr ptr = renlalio_corePINVOKE.SessionLogEntry_ActivityName_get(swigCPtr);
      // The native getter returns a pointer to null-terminated bytes. This loop counts bytes up to
      // the terminator: for example, 0x41 0x42 0x00 gives length 2, and those 2 bytes are copied
      // and decoded as UTF-8 to "AB". Length counts bytes, not characters, so "é" takes 2.
      int length = 0;
      for (; Marshal.ReadByte(ptr, length) != 0; length++) { }
      // A terminator at offset 0 returns string.Empty without copying anything.
      if (length == 0) {
        return string.Empty;
      }
      byte[] buffer = new byte[length];
      Marshal.Copy(ptr, buffer, 0, buffer.Length);
      string ret = System.Text.Encoding.UTF8.GetString(buffer);
      if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string ActivityDescription {
    set {
      renlalio_corePINVOKE.SessionLogEntry_ActivityDescription_set(swigCPtr, value);
      if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // UTF8 marshalling of the return type was requested 
      IntPtr ptr = renlalio_corePINVOKE.SessionLogEntry_ActivityDescription_get(swigCPtr);
      // Uses the same terminator scan and UTF-8 decode as ActivityName.
      int length = 0;
      for (; Marshal.ReadByte(ptr, length) != 0; length++) { }
      if (length == 0) {
        return string.Empty;
      }
      byte[] buffer = new byte[length];
      Marshal.Copy(ptr, buffer, 0, buffer.Length);
      string ret = System.Text.Encoding.UTF8.GetString(buffer);
      if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string TimeStamp {
    set {
      renlalio_corePINVOKE.SessionLogEntry_TimeStamp_set(swigCPtr, value);
      if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // UTF8 marshalling of the return type was requested 
      IntPtr ptr = renlalio_corePINVOKE.SessionLogEntry_TimeStamp_get(swigCPtr);
      // Uses the same terminator scan and UTF-8 decode as ActivityName.
      int length = 0;
      for (; Marshal.ReadByte(ptr, length) != 0; length++) { }
      if (length == 0) {
        return string.Empty;
      }
      byte[] buffer = new byte[length];
      Marshal.Copy(ptr, buffer, 0, buffer.Length);
      string ret = System.Text.Encoding.UTF8.GetString(buffer);
      if (renlalio_corePINVOKE.SWIGPendingException.Pending) throw renlalio_corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public SessionLogEntryType Type {
    set {
      // The enum crosses as its int value in both directions. Unlike the string properties,
      // neither accessor checks for a pending native exception.
      renlalio_corePINVOKE.SessionLogEntry_Type_set(swigCPtr, (int)value);
    } 
    get {
      SessionLogEntryType ret = (SessionLogEntryType)renlalio_corePINVOKE.SessionLogEntry_Type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and owns it, so Dispose or the finalizer deletes it through
  /// delete_SessionLogEntry.
  /// </summary>
  public SessionLogEntry() : this(renlalio_corePINVOKE.new_SessionLogEntry(), true) {
  }

}

}
