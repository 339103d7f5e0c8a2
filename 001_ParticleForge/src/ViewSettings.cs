/*
 * Holds the viewport's display options, edited in a property grid grouped by Category and kept as
 * XML through XmlSerialize. Load returns defaults when no file has been saved; Save overwrites the
 * file. Each Color is hidden from XML and written through a companion XmlColor property that is
 * hidden from the grid. The mesh is stored only by its file name: setting MeshFileName, including
 * during loading, releases any mesh already loaded and loads the new one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;

using BrisaNex;
using Forge;

namespace ParticleForge
{
    /// <summary>
    /// What the viewport draws besides the simulation. Kept in "ViewSettings.settings" beside the
    /// form positions; colours are written through XmlColor.
    /// </summary>
    public class ViewSettings
    {
        public static ViewSettings Load()
        {
            return XmlSerialize<ViewSettings>.Load( GetXmlSerializeParams() );
        }

        public void Save()
        {
            XmlSerialize<ViewSettings>.Save( this, GetXmlSerializeParams() );
        }

        private static XmlSerializeParams GetXmlSerializeParams()
        {
            // Application.CompanyName and ProductName come from the assembly's attributes, so the
            // file sits in a per-product folder of the user's application data.
            return new XmlSerializeParams( Application.CompanyName, Application.ProductName, "ViewSettings.settings" );
        }

        [Category( "Backdrop" ), XmlIgnore]
        public Color BackdropColor { get; set; } = Color.Black;
        [Browsable( false ), XmlElement( "BackdropColor" )]
        public XmlColor BackdropXmlColor { get { return new XmlColor( BackdropColor ); } set { BackdropColor = value; } }

        [Category( "Backdrop" ), TypeConverter( typeof( ExpandableObjectConverter ) )]
        public Skybox Skybox { get; set; } = new Skybox();

        [Category( "Mesh" )]
        public bool ShowMesh { get; set; }
        [Category( "Mesh" ), Editor( typeof( FileNameEditor ), typeof( UITypeEditor ) )]
        public unsafe string MeshFileName
        {
            get { return Mesh != null ? Mesh.FileName : null; }
            set
            {
                // The previous native mesh is released before it is replaced, so setting the same
                // name again reloads the mesh.
                if ( Mesh != null )
                    Iron.Mesh.Release( Mesh.UnmanagedMesh );
                // A null or empty name clears the mesh, and the getter then returns null.
                Mesh = String.IsNullOrEmpty( value ) ? null : new Mesh( Iron.Mesh.Load( value ) );
            }
        }
        [Browsable( false ), XmlIgnore]
        public Mesh Mesh { get; private set; }
        [Category( "Mesh" ), XmlIgnore]
        public Color MeshColor { get; set; } = Color.Gray;
        [Browsable( false ), XmlElement( "MeshColor" )]
        public XmlColor MeshXmlColor { get { return new XmlColor( MeshColor ); } set { MeshColor = value; } }

        [Category( "Sphere" )]
        public bool ShowSphere { get; set; }
        [Category( "Sphere" )]
        public float SphereRadius { get; set; } = 1.0f;
        [Category( "Sphere" ), XmlIgnore]
        public Color SphereColor { get; set; } = Color.Gray;
        [Browsable( false ), XmlElement( "SphereColor" )]
        public XmlColor SphereXmlColor { get { return new XmlColor( SphereColor ); } set { SphereColor = value; } }

        [Category( "Axes" )]
        public bool ShowWorldAxis { get; set; } = true;
        [Category( "Axes" )]
        public bool ShowControllerAxis { get; set; }
        [Category( "Axes" )]
        public float WorldAxisLineLength { get; set; } = 1.0f;

        [Category( "Stats" )]
        public bool ShowStats { get; set; }
    }
}
