using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace BrisaNex
{
    public partial class GalaxyBasis
    {
        public unsafe GalaxyBasis(Iron.GalaxyBasis* galaxyBasis)
        {
            // Wraps an existing native basis. The false flag records that this instance did not
            // create it.
            _isUnmanagedAllocated = false;
            _unmanagedGalaxyBasis = galaxyBasis;
        }

		// Creates a basis copying the input basis.
        public unsafe GalaxyBasis(ref Iron.GalaxyBasis galaxyBasis)
        {
            // Set to true because the native basis is created here, unlike in the pointer
            // constructor.
            _isUnmanagedAllocated = true;

            // In anticipation of a null return value.
            Iron.GalaxyBasis* generatedPointer = null;

            // GlobalInterop is our interface into the core Iron code base.
            // CreateMirroredGalaxyBasis returns a pointer to a newly created GalaxyBasis object.
            // The unmanaged pointer is stored for later retrieval.
            generatedPointer = BrisaNex.GlobalInterop.CreateMirroredGalaxyBasis(ref galaxyBasis);

            // Stored as returned, with no null check, so a null result leaves the wrapper holding
            // a null pointer.
            _unmanagedGalaxyBasis = generatedPointer;

        }


		// Creates a new basis object
        public unsafe GalaxyBasis()
        {
            _isUnmanagedAllocated = true;

            // In anticipation of a null return value.
            Iron.GalaxyBasis* generatedPointer = null;

            // GlobalInterop is our interface into the core Iron code base.
            // CreateGalaxyBasis returns a pointer to a newly created GalaxyBasis object.
            // The unmanaged pointer is stored for later retrieval.
            generatedPointer = BrisaNex.GlobalInterop.CreateGalaxyBasis();

            _unmanagedGalaxyBasis = generatedPointer;
        }

        // Public properties.

        public unsafe BrisaNex.Matrix33 Orientation
        {
            // Built from the address of the native member rather than from its value.
            get { return new Matrix33(&this._unmanagedGalaxyBasis->m_orientation); }
        }

        /// <summary>
        /// Keeps the raw pointer out of property-grid editors.
        /// </summary>
        [Browsable(false)]
        public unsafe Iron.GalaxyBasis* UnmanagedGalaxyBasis
        {
            get { return _unmanagedGalaxyBasis; }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		public void Dispose()
		{
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        ~GalaxyBasis()
        {
            Dispose(false);
        }

        /// <summary>
        /// Frees the native basis only when this instance created it.
        /// </summary>
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (_isUnmanagedAllocated)
                Iron.Native.Free(_unmanagedGalaxyBasis);
            _isUnmanagedAllocated = false;
        }

        // Private member variables
        private bool _isUnmanagedAllocated;
        unsafe private Iron.GalaxyBasis* _unmanagedGalaxyBasis;
    }
}
