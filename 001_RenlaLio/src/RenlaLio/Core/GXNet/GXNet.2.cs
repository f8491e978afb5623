namespace RenlaLio.Core.GXNet {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Transferred metadata class.
    /// </summary>
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CMETA : CHANDLE {
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        /// <param name="bDestroy">Destroy unmanaged object on dispose.</param>
        internal CMETA(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        internal CMETA(int iHandle) : 
                base(iHandle) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        internal CMETA() {
        }

        /// <summary>
        /// Get an Attribute string from the META.
        /// </summary>
        /// <param name="ph_object">The object for which we're getting the attrib.</param>
        /// <param name="ph_attrib">which attribute you're getting the info for.</param>
        /// <param name="value">string variable to hold the string.</param>
        public void IGetAttribString(int ph_object, int ph_attrib, ref string value) {
            // The attribute value is filled with size 16384.
            IGetAttribString(ph_object, ph_attrib, ref value, 16384);
        }

        /// <summary>
        /// Get the object name
        /// </summary>
        /// <param name="ph_object">h_object.</param>
        /// <param name="name">Receives the object name.</param>
        public void IGetObjName(int ph_object, ref string name) {
            // The object name gets 1024.
            IGetObjName(ph_object, ref name, 1024);
        }
        
        /// <summary>
        /// This makes the same single call that Dispose makes, without the base disposal.
        /// </summary>
        private void Destruct() {
            this.nk();
        }
        
        /// <summary>
        /// Dispose the unmanaged object.
        /// </summary>
        /// <param name="disposing">Dispose explicitly.</param>
        protected override void Dispose(bool disposing) {
            // Both branches call nk before base.Dispose. The finally makes sure base.Dispose still
            // runs, with the same disposing flag, even if nk throws. The only difference between
            // the branches is the flag passed to the base.
            if (disposing) {
                try {
                    this.nk();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.nk();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CMPLY : CHANDLE {
        
        internal CMPLY(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CMPLY(int iHandle) : 
                base(iHandle) {
        }
        
        internal CMPLY() {
        }
        
        private void Destruct() {
            this.nm();
        }
        
        /// <summary>
        /// The same order applies here. nm runs first, and base.Dispose runs in the finally even if
        /// nm throws.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.nm();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.nm();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public class CMULTIGRID3D : CHANDLE {
        
        internal CMULTIGRID3D(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CMULTIGRID3D(int iHandle) : 
                base(iHandle) {
        }
        
        internal CMULTIGRID3D() {
        }
    }

    /// <summary>
    /// Multi-grid 3D utilities.
    /// </summary>
    public static partial class CMULTIGRID3DUTIL {

        /// <summary>
        /// Import a voxel into a multi-grid 3D.
        /// </summary>
        /// <param name="project_file">The project file.</param>
        /// <param name="grid3d_file">The grid 3D file.</param>
        /// <param name="multi_voxset_attribute">The multi voxset attribute.</param>
        /// <param name="p_uuid_string">Receives the UUID string.</param>
        public static void ImportFromVoxel(string project_file, string grid3d_file, string multi_voxset_attribute, ref string p_uuid_string) {
            // The UUID output gets 1024.
            ImportFromVoxel(project_file, grid3d_file, multi_voxset_attribute, ref p_uuid_string, 1024);
        }
    }
    
    /// <summary>
    /// Transferred visualization class.
    /// </summary>
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CMVIEW : CHANDLE {
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        /// <param name="bDestroy">Destroy unmanaged object on dispose.</param>
        internal CMVIEW(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        internal CMVIEW(int iHandle) : 
                base(iHandle) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        internal CMVIEW() {
        }

        /// <summary>
        /// Get meta data for the selected plane in a selected group.
        /// </summary>
        /// <param name="group">The group that contains the meta data you're interested in.</param>
        /// <param name="meta">The meta data (s) for the selected group.</param>
        /// <returns>Handle to the metadata.</returns>
        public CMETA IGetMeta(string group, ref string meta) {
            // The meta string gets 1024. The returned CMETA comes from the overload that takes the
            // size.
            return this.IGetMeta(group, ref meta, 1024);
        }

        /// <summary>
        /// Get the current active plane from a map.
        /// </summary>
        /// <param name="name">The default plane.</param>
        public void IGetDefPlane(ref string name) {
            // Plane and path outputs in CMVIEW use 1040.
            IGetDefPlane(ref name, 1040);
        }

        /// <summary>
        /// Get the name of the plane's surface from the current view (returns the full file path)
        /// </summary>
        /// <param name="plane">The plane.</param>
        /// <param name="surface">The surface.</param>
        public void GetPlaneSurface(int plane, ref string surface) {
            // The surface path gets 1040.
            GetPlaneSurface(plane, ref surface, 1040);
        }

        /// <summary>
        /// Capture a snapshot for the viewer.
        /// </summary>
        /// <param name="name">Name for the Snapshot.</param>
        /// <param name="description">Description of this snapshot.</param>
        /// <param name="light_weight">I_TRUE if we want to make a light weight snapshot (no data)</param>
        /// <param name="guid">Receives the snapshot GUID.</param>
        public void Capture3DSnapshot(string name, string description, int light_weight, ref string guid) {
            // The GUID output gets 64, like the other GUID outputs.
            Capture3DSnapshot(name, description, light_weight, ref guid, 64);
        }

        /// <summary>
        /// Given an index, return the name of a ply that was used to clip a clipping plane.
        /// </summary>
        /// <param name="ext_ply">The ext ply(index to a ply that was used as an external clip).</param>
        /// <param name="name">The name.</param>
        public void IGetNameExtClipPLY(int ext_ply, ref string name) {
            // The size is 1040.
            IGetNameExtClipPLY(ext_ply, ref name, 1040);
        }

        /// <summary>
        /// Return the color description of an MVIEW color code.
        /// </summary>
        /// <param name="color">MVIEW color code.</param>
        /// <param name="color_descr">Color description.</param>
        public static void ColorDescr(int color, ref string color_descr) {
            // This is static, so it needs no view instance. The description gets 128.
            ColorDescr(color, ref color_descr, 128);
        }

        /// <summary>
        /// Get the maker value from a group.
        /// </summary>
        /// <param name="group">MVIEW group number.</param>
        /// <param name="str_val">maker combined with groups in it.</param>
        public void GetMakerName(int group, ref string str_val) {
            // The size is 1024.
            GetMakerName(group, ref str_val, 1024);
        }

        /// <summary>
        /// Generate a new group name (adding a number to make it unique)
        /// </summary>
        /// <param name="group">Base name (at least 3 chars.)</param>
        /// <param name="new_name">Newly generated name.</param>
        public void IGenNewGroupName(string group, ref string new_name) {
            // The generated name gets 1040.
            IGenNewGroupName(group, ref new_name, 1040);
        }

        /// <summary>
        /// Get the GUID from a group.
        /// </summary>
        /// <param name="group">Group handle.</param>
        /// <param name="guid">GUID.</param>
        public void GetGroupGUID(int group, ref string guid) {
            // The size is 64.
            GetGroupGUID(group, ref guid, 64);
        }

        /// <summary>
        /// Add a folder for organization purposes.
        /// </summary>
        /// <param name="name">The name of the folder.</param>
        /// <param name="parent_guid">The GUID of the parent group.</param>
        /// <param name="guid">The new GUID for the group.</param>
        public void AddFolder3D(string name, string parent_guid, ref string guid) {
            // The new GUID gets 64.
            AddFolder3D(name, parent_guid, ref guid, 64);
        }

        /// <summary>
        /// Get the name of a group by its number.
        /// </summary>
        /// <param name="group_num">Current group number.</param>
        /// <param name="group_name">Receives the group name.</param>
        public void IGroupName(int group_num, ref string group_name) {
            // The group name gets only 128, smaller than the other names in this class.
            IGroupName(group_num, ref group_name, 128);
        }
        
        private void Destruct() {
            this.np();
        }

        /// <summary>
        /// Get the map name.
        /// </summary>
        /// <param name="name">The name.</param>
        public void IGetName(ref string name) {
            // The map name gets 2080, the largest name size in this class.
            IGetName(ref name, 2080);
        }

        /// <summary>
        /// Get the GUID from the current map.
        /// </summary>
        /// <param name="guid">GUID.</param>
        public void GetGUID(ref string guid) {
            // The size is 64.
            GetGUID(ref guid, 64);
        }

        /// <summary>
        /// Returns the name associated with a given view3d class.
        /// </summary>
        /// <param name="cl">View3D class.</param>
        /// <param name="name">Name.</param>
        public void IGetClassName(string cl, ref string name) {
            // The size is 128.
            IGetClassName(cl, ref name, 128);
        }

        /// <summary>
        /// Get the name of the group's surface.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="filename">The filename.</param>
        public void GetSurfaceFilename(string group, ref string filename) {
            // The size is 1040.
            GetSurfaceFilename(group, ref filename, 1040);
        }
        
        /// <summary>
        /// Dispose the unmanaged object.
        /// </summary>
        /// <param name="disposing">Dispose explicitly.</param>
        protected override void Dispose(bool disposing) {
            // np runs first. The finally still passes the disposing flag on to the base if np
            // throws.
            if (disposing) {
                try {
                    this.np();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.np();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <summary>
    /// Transferred XDMap Class (Document Map).
    /// </summary>
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CMXD : CHANDLE {
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        /// <param name="bDestroy">Destroy unmanaged object on dispose.</param>
        internal CMXD(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        internal CMXD(int iHandle) : 
                base(iHandle) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        internal CMXD() {
        }
        
        private void Destruct() {
            this.nr();
        }
        
        /// <summary>
        /// Dispose the unmanaged object.
        /// </summary>
        /// <param name="disposing">Dispose explicitly.</param>
        protected override void Dispose(bool disposing) {
            // nr runs before base.Dispose, and the finally guarantees the base call.
            if (disposing) {
                try {
                    this.nr();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.nr();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <summary>
    /// Transferred pattern class.
    /// </summary>
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CPAT : CHANDLE {
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        /// <param name="bDestroy">Destroy unmanaged object on dispose.</param>
        internal CPAT(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        /// <param name="iHandle">Unmanaged handle.</param>
        internal CPAT(int iHandle) : 
                base(iHandle) {
        }
        
        /// <summary>
        /// Constructs the unmanaged object.
        /// </summary>
        internal CPAT() {
        }
        
        private void Destruct() {
            this.nt();
        }
        
        /// <summary>
        /// Dispose the unmanaged object.
        /// </summary>
        /// <param name="disposing">Dispose explicitly.</param>
        protected override void Dispose(bool disposing) {
            // nt runs before base.Dispose, and the finally guarantees the base call.
            if (disposing) {
                try {
                    this.nt();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.nt();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CPG : CHANDLE {
        
        internal CPG(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CPG(int iHandle) : 
                base(iHandle) {
        }
        
        internal CPG() {
        }
        
        private void Destruct() {
            this.nv();
        }
        
        /// <summary>
        /// nv runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.nv();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.nv();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CPJ : CHANDLE {
        
        internal CPJ(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CPJ(int iHandle) : 
                base(iHandle) {
        }
        
        internal CPJ() {
        }
        
        private void Destruct() {
            this.oa();
        }
        
        /// <summary>
        /// oa runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.oa();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.oa();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CPLY : CHANDLE {
        
        internal CPLY(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CPLY(int iHandle) : 
                base(iHandle) {
        }
        
        internal CPLY() {
        }
        
        private void Destruct() {
            this.oc();
        }
        
        public void IGetDescription(ref string desc) {
            // The size is 16384.
            IGetDescription(ref desc, 16384);
        }
        
        /// <summary>
        /// oc runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.oc();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.oc();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CRA : CHANDLE {
        
        internal CRA(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CRA(int iHandle) : 
                base(iHandle) {
        }
        
        internal CRA() {
        }
        
        private void Destruct() {
            this.oe();
        }

        /// <summary>
        /// Get a string from a raster file.
        /// </summary>
        /// <param name="strbuff">The string buffer.</param>
        /// <returns>int.</returns>
        public int IiGets(ref string strbuff) {
            // The int result comes from the overload with size 16384.
            return IiGets(ref strbuff, 16384);
        }
        
        /// <summary>
        /// oe runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.oe();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.oe();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CREG : CHANDLE {
        
        internal CREG(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CREG(int iHandle) : 
                base(iHandle) {
        }
        
        internal CREG() {
        }
        
        private void Destruct() {
            this.og();
        }

        /// <summary>
        /// Get information from a registry.
        /// </summary>
        /// <param name="parm">The parm.</param>
        /// <param name="data">The data.</param>
        public void Get(string parm, ref string data) {
            // The size is 16384.
            Get(parm, ref data, 16384);
        }

        /// <summary>
        /// Get data from the registry (type input)
        /// </summary>
        /// <param name="loc">The location in the registry.</param>
        /// <param name="parm">The parm.</param>
        /// <param name="data">The data.</param>
        public void GetOne(int loc, ref string parm, ref string data) {
            // parm gets 1024 and data gets 16384. The size follows the argument it belongs to.
            GetOne(loc, ref parm, 1024, ref data, 16384);
        }

        /// <summary>
        /// Match data
        /// </summary>
        /// <param name="parm">The key type</param>
        /// <param name="data">The data</param>
        public void MatchString(string parm, ref string data) {
            // The size is 16384.
            MatchString(parm, ref data, 16384);
        }
        
        /// <summary>
        /// og runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.og();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.og();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CSBF : CHANDLE {
        
        internal CSBF(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CSBF(int iHandle) : 
                base(iHandle) {
        }
        
        internal CSBF() {
        }
        
        private void Destruct() {
            this.oi();
        }
        
        /// <summary>
        /// oi runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.oi();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.oi();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CSEGYREADER : CHANDLE {
        
        internal CSEGYREADER(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CSEGYREADER(int iHandle) : 
                base(iHandle) {
        }
        
        internal CSEGYREADER() {
        }

        /// <summary>
        /// Gets the xy units.
        /// </summary>
        /// <param name="xy_units">The xy units.</param>
        public void GetXYUnits(ref string xy_units) {
            // The unit and type strings in this reader use 128.
            GetXYUnits(ref xy_units, 128);
        }

        /// <summary>
        /// Gets the type of the z.
        /// </summary>
        /// <param name="z_type">Type of the z.</param>
        public void GetZType(ref string z_type) {
            // The size is 128.
            GetZType(ref z_type, 128);
        }

        /// <summary>
        /// Gets the possible z units.
        /// </summary>
        /// <param name="z_units_list">The z units list.</param>
        public void GetPossibleZUnits(ref string z_units_list) {
            // The list gets only 128, the same as a single unit.
            GetPossibleZUnits(ref z_units_list, 128);
        }

        /// <summary>
        /// Gets the z units.
        /// </summary>
        /// <param name="z_units">The z units.</param>
        public void GetZUnits(ref string z_units) {
            // The size is 128.
            GetZUnits(ref z_units, 128);
        }

        /// <summary>
        /// Gets the z offset units.
        /// </summary>
        /// <param name="z_units">The z units.</param>
        public void GetZOffsetUnits(ref string z_units) {
            // The size is 128.
            GetZOffsetUnits(ref z_units, 128);
        }

        /// <summary>
        /// Gets the text header.
        /// </summary>
        /// <param name="text">The text.</param>
        public void GetTextHeader(ref string text) {
            // The text header gets 16384.
            GetTextHeader(ref text, 16384);
        }

        /// <summary>
        /// Gets the name of the trace data type.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        public static void GetTraceDataTypeName(int index, ref string name) {
            // This is static, with size 128.
            GetTraceDataTypeName(index, ref name, 128);
        }

        /// <summary>
        /// Gets the name of the trace data type display.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        public static void GetTraceDataTypeDisplayName(int index, ref string name) {
            // This is static, with size 128.
            GetTraceDataTypeDisplayName(index, ref name, 128);
        }

        /// <summary>
        /// Gets the type of the trace data.
        /// </summary>
        /// <param name="name">The name.</param>
        public void GetTraceDataType(ref string name) {
            // The size is 128.
            GetTraceDataType(ref name, 128);
        }

        /// <summary>
        /// Gets the trace length configuration.
        /// </summary>
        /// <param name="which_header">The which header.</param>
        /// <param name="location">The location.</param>
        public void GetTraceLengthConfiguration(ref string which_header, ref int location) {
            // The buffer size 128 comes after which_header and before location, so it applies only
            // to the string.
            GetTraceLengthConfiguration(ref which_header, 128, ref location);
        }

        /// <summary>
        /// Gets the sample interval configuration.
        /// </summary>
        /// <param name="which_header">The which header.</param>
        /// <param name="location">The location.</param>
        public void GetSampleIntervalConfiguration(ref string which_header, ref int location) {
            // The size 128 applies only to which_header. location is an int output.
            GetSampleIntervalConfiguration(ref which_header, 128, ref location);
        }

        /// <summary>
        /// Gets the z offset configuration.
        /// </summary>
        /// <param name="which_header">The which header.</param>
        /// <param name="location">The location.</param>
        public void GetZOffsetConfiguration(ref string which_header, ref int location) {
            // The size 128 applies only to which_header.
            GetZOffsetConfiguration(ref which_header, 128, ref location);
        }

        /// <summary>
        /// Gets the slice filenames.
        /// </summary>
        /// <param name="filename_list">The filename list.</param>
        public void GetSliceFilenames(ref string filename_list) {
            // The filename list gets 16384.
            GetSliceFilenames(ref filename_list, 16384);
        }

        /// <summary>
        /// Gets the trace header as json.
        /// </summary>
        /// <param name="trace_number">The trace number.</param>
        /// <param name="text">The text.</param>
        public void GetTraceHeaderAsJson(int trace_number, ref string text) {
            // The JSON text gets 16384.
            GetTraceHeaderAsJson(trace_number, ref text, 16384);
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CST : CHANDLE {
        
        internal CST(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CST(int iHandle) : 
                base(iHandle) {
        }
        
        internal CST() {
        }
        
        private void Destruct() {
            this.ok();
        }
        
        /// <summary>
        /// ok runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.ok();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.ok();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CST2 : CHANDLE {
        
        internal CST2(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CST2(int iHandle) : 
                base(iHandle) {
        }
        
        internal CST2() {
        }
        
        private void Destruct() {
            this.om();
        }
        
        /// <summary>
        /// om runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.om();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.om();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    public static partial class CSTR {

        /// <summary>
        /// Combine all of the string pieces.
        /// </summary>
        /// <param name="drive">Drive name (i.e. 'c')</param>
        /// <param name="dir">The dir.</param>
        /// <param name="file">The file.</param>
        /// <param name="ext">The ext.</param>
        /// <param name="qual">The qual.</param>
        /// <param name="file_name">Receives the resulting file name.</param>
        public static void IFileCombineParts(string drive, string dir, string file, string ext, string qual, ref string file_name) {
            // The combined file name is filled with size 1040.
            IFileCombineParts(drive, dir, file, ext, qual, ref file_name, 1040);
        }

        /// <summary>
        /// Make sure extension is on string.
        /// </summary>
        /// <param name="ifile">The input file string.</param>
        /// <param name="ext">The extension which you want to add.</param>
        /// <param name="ofile">The output file string.</param>
        /// <param name="opt">Are Ext. replaced or kept, if they exist.</param>
        public static void IFileExt(string ifile, string ext, ref string ofile, int opt) {
            // The size 1040 comes after opt.
            IFileExt(ifile, ext, ref ofile, opt, 1040);
        }

        /// <summary>
        /// Get the filename pieces.
        /// </summary>
        /// <param name="file">Input file.</param>
        /// <param name="file_part">Receives the file part.</param>
        /// <param name="part">File part requested.</param>
        public static void IFileNamePart(string file, ref string file_part, int part) {
            // The size 1040 comes before part, not at the end.
            IFileNamePart(file, ref file_part, 1040, part);
        }

        /// <summary>
        /// Get an indexed file name from the input string.
        /// </summary>
        /// <param name="in_str">The input string.</param>
        /// <param name="out_str">The output stirng.</param>
        /// <param name="index">The index.</param>
        public static void IGetMFile(string in_str, ref string out_str, int index) {
            // The size 1040 comes before index.
            IGetMFile(in_str, ref out_str, 1040, index);
        }

        /// <summary>
        /// Remove qualifiers from filename.
        /// </summary>
        /// <param name="ifile">The input file.</param>
        /// <param name="ofile">The output file.</param>
        public static void IRemoveQualifiers(string ifile, ref string ofile) {
            // The size is 1040, the same as the other file-name outputs.
            IRemoveQualifiers(ifile, ref ofile, 1040);
        }

        /// <summary>
        /// Format CRC.
        /// </summary>
        /// <param name="pul_crc">The pul_CRC.</param>
        /// <param name="buff">The string in which to put the CRC.</param>
        /// <param name="width">Minimun field width.  Use zero for just the number of characters the value requires.</param>
        public static void IFormatCRC(int pul_crc, ref string buff, int width) {
            // The fixed size 128 comes before width. width is a minimum field width and does not
            // change the buffer.
            IFormatCRC(pul_crc, ref buff, 128, width);
        }

        /// <summary>
        /// Format a date to a string.
        /// </summary>
        /// <param name="real">This is the date value.</param>
        /// <param name="buff">This is the rendered date string.</param>
        /// <param name="width">Field width of date string.  Pass 0 to allow CSTR to use exactly the space required.</param>
        /// <param name="type">Date format type.</param>
        public static void IFormatDate(double real, ref string buff, int width, int type) {
            // The size 128 comes before width and type.
            IFormatDate(real, ref buff, 128, width, type);
        }

        /// <summary>
        /// Format integer IN to a string with justify index, and field width.
        /// </summary>
        /// <param name="value">The integer value.</param>
        /// <param name="buff">Text formatted in accordance with parameters.</param>
        /// <param name="width">Minimun field width.  Use zero for just the number of characters the value requires.</param>
        public static void IFormatI(int value, ref string buff, int width) {
            // The size 128 comes before width.
            IFormatI(value, ref buff, 128, width);
        }

        /// <summary>
        /// Format real to a string with justify index, and field width.
        /// </summary>
        /// <param name="real">The real value.</param>
        /// <param name="buff">Text formatted in accordance with parameters.</param>
        /// <param name="width">Minimun field width for significant digits.  Use zero for just the number of characters the value requires.</param>
        /// <param name="sig">The significant digits.</param>
        public static void IFormatR(double real, ref string buff, int width, int sig) {
            // The size 128 comes before width and sig.
            IFormatR(real, ref buff, 128, width, sig);
        }

        /// <summary>
        /// Format real to a string with justify index, minimum field width, and significant digits output.
        /// </summary>
        /// <param name="real">The real value.</param>
        /// <param name="buff">Text formatted in accordance with parameters.</param>
        /// <param name="width">Minimun field width for significant digits. Use zero for just the number of characters the value requires.</param>
        /// <param name="sig">The significant digits.</param>
        public static void IFormatR2(double real, ref string buff, int width, int sig) {
            // The size 128 comes before width and sig.
            IFormatR2(real, ref buff, 128, width, sig);
        }

        /// <summary>
        /// Formats the real.
        /// </summary>
        /// <param name="real">The real.</param>
        /// <param name="buff">The buff.</param>
        /// <param name="type">The type.</param>
        /// <param name="width">The width.</param>
        /// <param name="dec">The dec.</param>
        public static void IFormatReal(double real, ref string buff, int type, int width, int dec) {
            // The size 128 comes before type, width and dec.
            IFormatReal(real, ref buff, 128, type, width, dec);
        }

        /// <summary>
        /// Format a time to a string.
        /// </summary>
        /// <param name="real">This is the time value.</param>
        /// <param name="buff">This is the rendered time string.</param>
        /// <param name="width">Field width of time string.  Pass 0 to allow CSTR to use exactly the space required.</param>
        /// <param name="deci">Number of decimal points on seconds.</param>
        /// <param name="type">Time format type.</param>
        public static void IFormatTime(double real, ref string buff, int width, int deci, int type) {
            // The size 128 comes before width, deci and type.
            IFormatTime(real, ref buff, 128, width, deci, type);
        }

        /// <summary>
        /// Escape special characters.
        /// </summary>
        /// <param name="str_val">Pass in string with characters to be escaped.</param>
        /// <param name="opt">Escape option.</param>
        public static void Escape(ref string str_val, int opt) {
            // str_val is both input and output, with size 16384 before opt.
            Escape(ref str_val, 16384, opt);
        }

        /// <summary>
        /// Takes an input string and justifies it.
        /// </summary>
        /// <param name="in_str">The input string.</param>
        /// <param name="out_str">The output string.</param>
        /// <param name="width">The width.</param>
        /// <param name="just">The just.</param>
        public static void IJustify(string in_str, ref string out_str, int width, int just) {
            // The size 16384 comes last, after just. It is separate from the width argument.
            IJustify(in_str, ref out_str, width, just, 16384);
        }

        /// <summary>
        /// Case-insensitive Replace a string.
        /// </summary>
        /// <param name="istr">The Output String.</param>
        /// <param name="old">The Old String.</param>
        /// <param name="new_str">The New String.</param>
        public static void IReplaceiMatchString(ref string istr, string old, string new_str) {
            // istr is rewritten in place with size 16384.
            IReplaceiMatchString(ref istr, old, new_str, 16384);
        }

        /// <summary>
        /// Case-sensitive Replace a string.
        /// </summary>
        /// <param name="istr">The Output String</param>
        /// <param name="old">The Old String</param>
        /// <param name="new_str">The New String</param>
        public static void IReplaceMatchString(ref string istr, string old, string new_str) {
            // istr is rewritten in place with size 16384.
            IReplaceMatchString(ref istr, old, new_str, 16384);
        }

        /// <summary>
        /// Sets the n character.
        /// </summary>
        /// <param name="str_val">The string value.</param>
        /// <param name="c">The character.</param>
        /// <param name="ascii">The ascii.</param>
        public static void ISetCharN(ref string str_val, int c, int ascii) {
            // The size 16384 sits between c and ascii.
            ISetCharN(ref str_val, c, 16384, ascii);
        }

        /// <summary>
        /// Split the string with a separator and return the rest of the string.
        /// </summary>
        /// <param name="origstr">The input string.</param>
        /// <param name="ch">The ch.</param>
        /// <param name="split">The split stirng.</param>
        public static void ISplitString(ref string origstr, string ch, ref string split) {
            // Both origstr and split are ref. Only one size, 16384, is passed.
            ISplitString(ref origstr, ch, ref split, 16384);
        }

        /// <summary>
        /// Concatonate a string to dest like strcat.
        /// </summary>
        /// <param name="dest">The destination string.</param>
        /// <param name="orig">String which will be concatonated to dest.</param>
        public static void IStrcat(ref string dest, string orig) {
            // dest is both input and output, with size 16384.
            IStrcat(ref dest, orig, 16384);
        }

        /// <summary>
        /// Copy a string to dest like strcpy.
        /// </summary>
        /// <param name="dest">The destination string</param>
        /// <param name="orig">String which will be copyed to dest</param>
        public static void IStrcpy(ref string dest, string orig) {
            // dest is filled with size 16384.
            IStrcpy(ref dest, orig, 16384);
        }

        /// <summary>
        /// Insert a string in dest at position ins.
        /// </summary>
        /// <param name="dest">The destination string.</param>
        /// <param name="ins">Position to insert.</param>
        /// <param name="orig">String to be inserted into dest.</param>
        public static void IStrins(ref string dest, int ins, string orig) {
            // dest is both input and output, with size 16384.
            IStrins(ref dest, ins, orig, 16384);
        }

        /// <summary>
        /// Copies a substring from orig to dest.
        /// </summary>
        /// <param name="dest">The dest.</param>
        /// <param name="orig">The orig.</param>
        /// <param name="start">The start.</param>
        /// <param name="length">The length.</param>
        public static void ISubstr(ref string dest, string orig, int start, int length) {
            // Unlike Substr below, the buffer size 16384 comes right after dest here, before orig,
            // start and length.
            ISubstr(ref dest, 16384, orig, start, length);
        }

        /// <summary>
        /// Convert to lower case.
        /// </summary>
        /// <param name="str_val">The string value.</param>
        public static void IToLower(ref string str_val) {
            // str_val is converted in place with size 16384.
            IToLower(ref str_val, 16384);
        }

        /// <summary>
        /// Convert to upper case.
        /// </summary>
        /// <param name="str_val">The string value.</param>
        public static void IToUpper(ref string str_val) {
            // str_val is converted in place with size 16384.
            IToUpper(ref str_val, 16384);
        }

        /// <summary>
        /// Parse XYZ from asciiline.
        /// </summary>
        /// <param name="line">Ascii input line.</param>
        /// <param name="xyz">output string (at lease 64 characters).</param>
        public static void IXYZLine(string line, ref string xyz) {
            // The size of 64 matches the "at least 64 characters" stated for xyz.
            IXYZLine(line, ref xyz, 64);
        }

        /// <summary>
        /// sprintf wrapper function.
        /// </summary>
        /// <param name="dest">The dest.</param>
        /// <param name="mask">The mask.</param>
        public static void Printf(ref string dest, string mask) {
            // The size 16384 follows dest. The mask is passed after it.
            Printf(ref dest, 16384, mask);
        }

        /// <summary>
        /// Group name generator function.
        /// </summary>
        /// <param name="istr1">The istr1.</param>
        /// <param name="istr2">The istr2.</param>
        /// <param name="istr3">The istr3.</param>
        /// <param name="ostr">The generated group name.</param>
        public static void IGenGroupName(string istr1, string istr2, string istr3, ref string ostr) {
            // The size is 1040, the same as the other name outputs.
            IGenGroupName(istr1, istr2, istr3, ref ostr, 1040);
        }

        /// <summary>
        /// Get a token from orig into dest.
        /// </summary>
        /// <param name="dest">The destination string.</param>
        /// <param name="orig">String from which we will pick token.</param>
        /// <param name="tok">Token number to pick.</param>
        public static void IGetToken(ref string dest, string orig, int tok) {
            // The size 16384 follows dest, ahead of orig and tok.
            IGetToken(ref dest, 16384, orig, tok);
        }

        /// <summary>
        /// Copies a substring from orig to dest.
        /// </summary>
        /// <param name="dest">The dest.</param>
        /// <param name="orig">The orig.</param>
        /// <param name="start">The start.</param>
        public static void Substr(ref string dest, string orig, int start) {
            // Here the size 16384 comes last, after start. Overloads in this class do not agree on
            // where the size goes.
            Substr(ref dest, orig, start, 16384);
        }
    }

    /// <summary>
    /// Memory based surface.
    /// </summary>
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE" />
    public partial class CSURFACE : CHANDLE {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CSURFACE"/> class.
        /// </summary>
        /// <param name="iHandle">The i handle.</param>
        /// <param name="bDestroy">if set to <c>true</c> [b destroy].</param>
        internal CSURFACE(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CSURFACE"/> class.
        /// </summary>
        /// <param name="iHandle">The i handle.</param>
        internal CSURFACE(int iHandle) : 
                base(iHandle) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CSURFACE"/> class.
        /// </summary>
        internal CSURFACE() {
        }
        
        private void Destruct() {
            this.op();
        }
        
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        ///   <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing) {
            // op runs before base.Dispose, and the finally guarantees the base call.
            if (disposing) {
                try {
                    this.op();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.op();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <summary>
    /// Surface item (in-memory or lazy accessing).
    /// </summary>
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE" />
    public partial class CSURFACEITEM : CHANDLE {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CSURFACEITEM" /> class.
        /// </summary>
        /// <param name="iHandle">The i handle.</param>
        /// <param name="bDestroy">if set to <c>true</c> destroy unmanaged object on dispose.</param>
        internal CSURFACEITEM(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CSURFACEITEM" /> class.
        /// </summary>
        /// <param name="iHandle">The i handle.</param>
        internal CSURFACEITEM(int iHandle) : 
                base(iHandle) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CSURFACEITEM" /> class.
        /// </summary>
        internal CSURFACEITEM() {
        }

        private void Destruct() {
            this.os();
        }

        /// <summary>
        /// Gets the global unique identifier (GUID).
        /// </summary>
        /// <param name="guid">The GUID.</param>
        public void GetGUID(ref string guid) {
            // The size is 64.
            GetGUID(ref guid, 64);
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <param name="type">Item type.</param>
        /// <param name="name">Item name.</param>
        /// <param name="source_guid">Primary source Item GUID.</param>
        /// <param name="source_name">Primary source Item name.</param>
        /// <param name="source_measure">Primary source Item measure.</param>
        /// <param name="secondary_source_guid">Secondary source Item GUID.</param>
        /// <param name="secondary_source_name">Secondary source Item name.</param>
        /// <param name="secondary_source_measure">Secondary source Item measure.</param>
        public void GetProperties(ref string type, ref string name, ref string source_guid, ref string source_name, ref double source_measure, ref string secondary_source_guid, ref string secondary_source_name, ref double secondary_source_measure) {
            // Each string output gets its own buffer size, and the sizes are not interchangeable.
            // Type and GUID outputs get 64, and name outputs get 1040. The two double outputs take
            // no size. Keep each size next to its own ref argument when reordering parameters.
            GetProperties(ref type, 64, ref name, 1040, ref source_guid, 64, ref source_name, 1040, ref source_measure, ref secondary_source_guid, 64, ref secondary_source_name, 1040, ref secondary_source_measure);
        }

        /// <summary>
        /// Gets the properties with (extended) operator.
        /// </summary>
        /// <param name="type">Item type.</param>
        /// <param name="name">Item name.</param>
        /// <param name="source_guid">Primary source Item GUID.</param>
        /// <param name="source_name">Primary source Item name.</param>
        /// <param name="source_measure">Primary source Item measure.</param>
        /// <param name="secondary_source_guid">Secondary source Item GUID.</param>
        /// <param name="secondary_source_name">Secondary source Item name.</param>
        /// <param name="secondary_source_option">Secondary source operator.</param>
        /// <param name="secondary_source_measure">Secondary source Item measure.</param>
        /// <param name="secondary_source_measure2">Secondary source Item measure2.</param>
        public void GetPropertiesEx(ref string type, ref string name, ref string source_guid, ref string source_name, ref double source_measure, ref string secondary_source_guid, ref string secondary_source_name, ref int secondary_source_option, ref double secondary_source_measure, ref double secondary_source_measure2) {
            // This uses the same size layout as GetProperties: 64 for type and GUIDs, and 1040 for
            // names. The int operator and both doubles take no size. A new string output needs its
            // own size inserted right after it.
            GetPropertiesEx(ref type, 64, ref name, 1040, ref source_guid, 64, ref source_name, 1040, ref source_measure, ref secondary_source_guid, 64, ref secondary_source_name, 1040, ref secondary_source_option, ref secondary_source_measure, ref secondary_source_measure2);
        }
        
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        ///   <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing) {
            // os runs before base.Dispose, and the finally guarantees the base call.
            if (disposing) {
                try {
                    this.os();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.os();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }

    public static partial class CSYS {

        /// <summary>
        /// Get a system qualifier.
        /// </summary>
        /// <param name="parm">The parm.</param>
        /// <param name="set">The set.</param>
        public static void IGetEnv(string parm, ref string set) {
            // The size is 16384.
            IGetEnv(parm, ref set, 16384);
        }

        /// <summary>
        /// Get an error message based on an error number.
        /// </summary>
        /// <param name="err">The err.</param>
        /// <param name="err_str">The err_str.</param>
        public static void IGetErrorMessageAP(int err, ref string err_str) {
            // The size is 16384.
            IGetErrorMessageAP(err, ref err_str, 16384);
        }

        /// <summary>
        /// Makes an absolute file name.
        /// </summary>
        /// <param name="abbr">The abbr.</param>
        /// <param name="name">The name.</param>
        public static void IAbsoluteFileName(string abbr, ref string name) {
            // Path outputs in CSYS use 1040.
            IAbsoluteFileName(abbr, ref name, 1040);
        }

        /// <summary>
        /// Use path info from a filename to create a path.
        /// </summary>
        /// <param name="file">The file name.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="fullname">The fullname.</param>
        /// <returns>I_TRUE if it was found on the file system.</returns>
        public static int iFindPath(string file, int mode, ref string fullname) {
            // The int result comes from the overload with size 1040.
            return iFindPath(file, mode, ref fullname, 1040);
        }

        /// <summary>
        /// Finds the path external.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="dir_mode">The dir_mode.</param>
        /// <param name="fullname">The fullname.</param>
        /// <returns>System.Int32.</returns>
        public static int iFindPathEx(string file, int mode, int dir_mode, ref string fullname) {
            // The int result comes from the overload with size 1040.
            return iFindPathEx(file, mode, dir_mode, ref fullname, 1040);
        }

        /// <summary>
        /// Return one of passed in system directories.
        /// </summary>
        /// <param name="sys_dir">The sys_dir.</param>
        /// <param name="dir">The dir.</param>
        public static void IGetDirectory(int sys_dir, ref string dir) {
            // The size is 1040.
            IGetDirectory(sys_dir, ref dir, 1040);
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="path">The path.</param>
        public static void IGetPath(int type, ref string path) {
            // The size is 1040.
            IGetPath(type, ref path, 1040);
        }

        /// <summary>
        /// Gets the windows dir.
        /// </summary>
        /// <param name="dir">The dir.</param>
        public static void IGetWindowsDir(ref string dir) {
            // The size is 1040.
            IGetWindowsDir(ref dir, 1040);
        }

        /// <summary>
        /// Gets the modeless dialog parameter file name.
        /// </summary>
        /// <param name="out">The output.</param>
        public static void IModelessDialogParameterFileName(ref string @out) {
            // The size is 1040.
            IModelessDialogParameterFileName(ref @out, 1040);
        }

        /// <summary>
        /// Relative file name.
        /// </summary>
        /// <param name="abbr">The abbreviation.</param>
        /// <param name="name">The name.</param>
        public static void IRelativeFileName(string abbr, ref string name) {
            // The size is 1040.
            IRelativeFileName(abbr, ref name, 1040);
        }

        /// <summary>
        /// Finds a short path file name.
        /// </summary>
        /// <param name="in_name">The in_name.</param>
        /// <param name="name">The name.</param>
        public static void IShortPathFileName(string in_name, ref string name) {
            // The size is 1040.
            IShortPathFileName(in_name, ref name, 1040);
        }

        /// <summary>
        /// Gets the name of a temporary file: no file is actually created.
        /// </summary>
        /// <param name="ext">The ext.</param>
        /// <param name="out">The output.</param>
        public static void ITempFileExt(string ext, ref string @out) {
            // The size is 1040.
            ITempFileExt(ext, ref @out, 1040);
        }

        /// <summary>
        /// Temp file name.
        /// </summary>
        /// <param name="path_file">The path_file.</param>
        /// <param name="out_filename">The out_filename.</param>
        public static void ITempFileName(string path_file, ref string out_filename) {
            // The size is 1040.
            ITempFileName(path_file, ref out_filename, 1040);
        }

        /// <summary>
        /// Transfer file between directories.
        /// </summary>
        /// <param name="path_file">The path_file.</param>
        /// <param name="file">The file.</param>
        public static void ITransferPath(string path_file, ref string file) {
            // The size is 1040.
            ITransferPath(path_file, ref file, 1040);
        }

        /// <summary>
        /// Get a global setting.
        /// </summary>
        /// <param name="parm">The parameter</param>
        /// <param name="setting">The setting</param>
        /// <returns>System.Int32.</returns>
        public static int IiGlobal(string parm, ref string setting) {
            // The size is 16384.
            return IiGlobal(parm, ref setting, 16384);
        }

        /// <summary>
        /// Determine whether an ArcMap license exists, and get the version string.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns>System.Int32.</returns>
        public static int iCheckArcLicenseEx(ref string version) {
            // The version string gets 64.
            return iCheckArcLicenseEx(ref version, 64);
        }

        /// <summary>
        /// Determine whether an ArcSDK license exists, and get the version string.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns>System.Int32.</returns>
        public static int iCheckArcSDKLicenseEx(ref string version) {
            // The version string gets 64.
            return iCheckArcSDKLicenseEx(ref version, 64);
        }

        /// <summary>
        /// Gets the license class.
        /// </summary>
        /// <param name="cl">The cl.</param>
        public static void IGetLicenseClass(ref string cl) {
            // The size is 128.
            IGetLicenseClass(ref cl, 128);
        }

        /// <summary>
        /// Gets the licensed user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="company">The company.</param>
        public static void IGetLicensedUser(ref string user, ref string company) {
            // user and company each get 1024.
            IGetLicensedUser(ref user, 1024, ref company, 1024);
        }

        /// <summary>
        /// Gets the user ID.
        /// </summary>
        /// <param name="id">The ID.</param>
        public static void IGetIxritraID(ref string id) {
            // The size is 1024.
            IGetIxritraID(ref id, 1024);
        }

        /// <summary>
        /// Publish datasets to the central server.
        /// </summary>
        /// <param name="instance_uuid">The instance universally unique identifier.</param>
        /// <param name="project_uuid">The project universally unique identifier.</param>
        /// <param name="project_name">The project name.</param>
        /// <param name="central_server_guid">The central server guid</param>
        /// <param name="central_branch_id">Given branch id (-1 for default).</param>
        /// <param name="central_revision_id">Given revision_id (or hgid).</param>
        /// <param name="metadata_as_json">User metadata (as json).</param>
        /// <param name="parent_event_id">Optional parent event id.</param>
        public static void PublishDatasetsToCentral(string instance_uuid, string project_uuid, string project_name, ref string central_server_guid, ref int central_branch_id, ref int central_revision_id, string metadata_as_json, string parent_event_id) {
            // Only central_server_guid is filled through a buffer, with size 64. The branch and
            // revision ids are int outputs. The other strings are inputs.
            PublishDatasetsToCentral(instance_uuid, project_uuid, project_name, ref central_server_guid, 64, ref central_branch_id, ref central_revision_id, metadata_as_json, parent_event_id);
        }

        /// <summary>
        /// Gets the publish path for the central server.
        /// </summary>
        /// <param name="project_uuid">The project universally unique identifier.</param>
        /// <param name="cache_path">The cache path to the shared mapping.</param>
        public static void GetPublishPathForCentral(string project_uuid, ref string cache_path) {
            // The size is 1040.
            GetPublishPathForCentral(project_uuid, ref cache_path, 1040);
        }

        /// <summary>
        /// Connects with the current instance of the central server.
        /// </summary>
        /// <param name="name">The remote server configuration name.</param>
        /// <param name="base_path">The base path of shared folder for this remote server.</param>
        /// <param name="url">The url to this remote server.</param>
        /// <param name="token">The token use to identify this connection with the remote server APIs.</param>
        public static void ConnectWithCurrentCentralInstance(ref string name, ref string base_path, ref string url, ref string token) {
            // Four outputs are filled in one call, each with its own size. name, base_path and url
            // get 1024, and token gets 16384.
            ConnectWithCurrentCentralInstance(ref name, 1024, ref base_path, 1024, ref url, 1024, ref token, 16384);
        }

        /// <summary>
        /// Gets the name of the profile.
        /// </summary>
        /// <param name="name">The name.</param>
        public static void IGetProfileName(ref string name) {
            // The size is 1024.
            IGetProfileName(ref name, 1024);
        }

        /// <summary>
        /// Gets the profile URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        public static void IGetProfileURL(ref string url) {
            // The size is 1024.
            IGetProfileURL(ref url, 1024);
        }

        /// <summary>
        /// Get or clear backup geo file.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="target">The target.</param>
        public static void IBackupGeoFile(string data, ref string target) {
            // The size is 16384.
            IBackupGeoFile(data, ref target, 16384);
        }

        /// <summary>
        /// Generate a GUID string.
        /// </summary>
        /// <param name="guid">The guid.</param>
        public static void GenerateGUID(ref string guid) {
            // The size is 64.
            GenerateGUID(ref guid, 64);
        }

        /// <summary>
        /// Get FW GX entries.
        /// </summary>
        /// <param name="gx">The gx.</param>
        /// <param name="entry_buffer">The entry_buffer.</param>
        /// <returns>System.Int32.</returns>
        public static int IiGetDotNetGXEntries(string gx, ref string entry_buffer) {
            // The size is 16384.
            return IiGetDotNetGXEntries(gx, ref entry_buffer, 16384);
        }

        /// <summary>
        /// Return a string from the registry.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <param name="field">The field.</param>
        /// <param name="buff">The buff.</param>
        public static void GtString(string group, string field, ref string buff) {
            // The size is 16384.
            GtString(group, field, ref buff, 16384);
        }

        /// <summary>
        /// Replace all instances of $(VAR) in a string with environment variable values.
        /// </summary>
        /// <param name="str_val">The string in which to replace all instances of $(VAR).</param>
        /// <param name="output">The resulting string with all instances of $(VAR) replaced.</param>
        /// <param name="group">The group.</param>
        public static void IReplaceString(string str_val, ref string output, string group) {
            // The size 16384 follows output, before group.
            IReplaceString(str_val, ref output, 16384, group);
        }

        /// <summary>
        /// Gets the system information.
        /// </summary>
        /// <param name="sys_info">The sys_info.</param>
        /// <param name="info">The information.</param>
        public static void IGetSysInfo(int sys_info, ref string info) {
            // The size is 1024.
            IGetSysInfo(sys_info, ref info, 1024);
        }

        /// <summary>
        /// Reads a value from the registry.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="key">The key.</param>
        /// <param name="sub_key">The sub key.</param>
        /// <param name="value">The value.</param>
        /// <returns>System.Int32.</returns>
        public static int IiRegistryGetVal(int domain, string key, string sub_key, ref string value) {
            // The size is 16384.
            return IiRegistryGetVal(domain, key, sub_key, ref value, 16384);
        }

        /// <summary>
        /// Input a string.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="result">The result.</param>
        /// <returns>System.Int32.</returns>
        public static int IiPrompt(string title, ref string result) {
            // The size is 16384.
            return IiPrompt(title, ref result, 16384);
        }

        /// <summary>
        /// Encrypts the string.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        /// <param name="key">The key.</param>
        public static void EncryptString(string input, ref string output, int key) {
            // The size 16384 follows output, before key.
            EncryptString(input, ref output, 16384, key);
        }

        /// <summary>
        /// Decrypts the string.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="output">The output.</param>
        /// <param name="key">The key.</param>
        public static void DecryptString(string input, ref string output, int key) {
            // The size 16384 follows output, before key.
            DecryptString(input, ref output, 16384, key);
        }

        /// <summary>
        /// Gets the API key.
        /// </summary>
        /// <param name="key">The key.</param>
        public static void GetAPIKey(ref string key) {
            // The size is 16384.
            GetAPIKey(ref key, 16384);
        }

        /// <summary>
        /// Gets the view service URL.
        /// </summary>
        /// <param name="service_url">The service_url.</param>
        public static void GetViewServiceURL(ref string service_url) {
            // The size is 16384.
            GetViewServiceURL(ref service_url, 16384);
        }

        /// <summary>
        /// Gets the view URL.
        /// </summary>
        public static void GetViewURL(ref string url) {
            // The size is 16384.
            GetViewURL(ref url, 16384);
        }

        /// <summary>
        /// Gets the license information.
        /// </summary>
        /// <param name="sys_lic">The SYS license</param>
        /// <param name="info">The information</param>
        public static void IGetLicenseInfo(int sys_lic, ref string info) {
            // The size is 16384.
            IGetLicenseInfo(sys_lic, ref info, 16384);
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CTB : CHANDLE {
        
        internal CTB(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CTB(int iHandle) : 
                base(iHandle) {
        }
        
        internal CTB() {
        }
        
        private void Destruct() {
            this.ou();
        }

        /// <summary>
        /// Get a cell's string value from a table at specified row and column position.
        /// </summary>
        /// <param name="row">Table row.  First row is 0.</param>
        /// <param name="col">Table column.  First column is 0.</param>
        /// <param name="val">Table cell value.</param>
        public void GetString(int row, int col, ref string val) {
            // The cell value gets 16384.
            GetString(row, col, ref val, 16384);
        }

        /// <summary>
        /// Get a column name based on an index.
        /// </summary>
        /// <param name="idx">Column index.</param>
        /// <param name="name">Column name.</param>
        public void IFindColByIndex(int idx, ref string name) {
            // The column name gets 1024.
            IFindColByIndex(idx, ref name, 1024);
        }
        
        /// <summary>
        /// ou runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.ou();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.ou();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CTPAT : CHANDLE {
        
        internal CTPAT(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CTPAT(int iHandle) : 
                base(iHandle) {
        }
        
        internal CTPAT() {
        }
        
        private void Destruct() {
            this.ow();
        }

        /// <summary>
        /// Returns pattern information for a given density level.
        /// </summary>
        /// <param name="index">
        /// Density index.
        /// </param>
        /// <param name="code">
        /// Alphanumeric code.
        /// </param>
        /// <param name="label">
        /// Label.
        /// </param>
        /// <param name="descr">
        /// Brief description.
        /// </param>
        /// <param name="color">
        /// Black-and-white color index (corresponds to COLOR_NAME).
        /// </param>
        public void IGetSolidPattern(int index, ref string code, ref string label, ref string descr, ref int color) {
            // The three outputs have different buffer sizes: 21 for code, 32 for label and 128 for
            // descr. color is an int and takes no size.
            IGetSolidPattern(index, ref code, 21, ref label, 32, ref descr, 128, ref color);
        }
        
        /// <summary>
        /// ow runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.ow();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.ow();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CTR : CHANDLE {
        
        internal CTR(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CTR(int iHandle) : 
                base(iHandle) {
        }
        
        internal CTR() {
        }
        
        private void Destruct() {
            this.pb();
        }
        
        /// <summary>
        /// pb runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.pb();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.pb();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CUSERMETA : CHANDLE {
        
        internal CUSERMETA(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CUSERMETA(int iHandle) : 
                base(iHandle) {
        }
        
        internal CUSERMETA() {
        }
        
        private void Destruct() {
            this.pd();
        }

        /// <summary>
        /// Get the Data_Creator.
        /// </summary>
        /// <param name="data_creator">The data creator.</param>
        public void IGetDataCreator(ref string data_creator) {
            // User metadata fields use 1024.
            IGetDataCreator(ref data_creator, 1024);
        }

        /// <summary>
        /// Get the format.
        /// </summary>
        /// <param name="format">The format.</param>
        public void IGetFormat(ref string format) {
            // The size is 1024.
            IGetFormat(ref format, 1024);
        }

        /// <summary>
        /// Get the Meta_Creator.
        /// </summary>
        /// <param name="meta_creator">The meta creator.</param>
        public void IGetMetaCreator(ref string meta_creator) {
            // The size is 1024.
            IGetMetaCreator(ref meta_creator, 1024);
        }

        /// <summary>
        /// Get the project.
        /// </summary>
        /// <param name="project">The project.</param>
        public void IGetProject(ref string project) {
            // The size is 1024.
            IGetProject(ref project, 1024);
        }

        /// <summary>
        /// Get the title.
        /// </summary>
        /// <param name="title">The title.</param>
        public void IGetTitle(ref string title) {
            // The size is 1024.
            IGetTitle(ref title, 1024);
        }
        
        /// <summary>
        /// pd runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.pd();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.pd();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
    
    /// <seealso cref="RenlaLio.Core.GXNet.CHANDLE"/>
    public partial class CVA : CHANDLE {
        
        internal CVA(int iHandle, bool bDestroy) : 
                base(iHandle, bDestroy) {
        }
        
        internal CVA(int iHandle) : 
                base(iHandle) {
        }
        
        internal CVA() {
        }
        
        private void Destruct() {
            this.pf();
        }

        /// <summary>
        /// Get a string value from a table at specified row and column.
        /// </summary>
        /// <param name="row">Table row. First table row is 0.</param>
        /// <param name="col">Table column. First table column is 0.</param>
        /// <param name="str_val">Table string value.</param>
        public void IGetString(int row, int col, ref string str_val) {
            // The size is 16384.
            IGetString(row, col, ref str_val, 16384);
        }
        
        /// <summary>
        /// pf runs before base.Dispose, and the finally guarantees the base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.pf();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                try {
                    this.pf();
                }
                finally {
                    base.Dispose(false);
                }
            }
        }
    }
}
