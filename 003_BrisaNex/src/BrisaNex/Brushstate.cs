using System;
using Microsoft.VisualC;
using C = System.ComponentModel;

namespace BrisaNex
{
  /// <summary>
  /// This class is very much like a union.  It defines one of any number of states that a 
  /// brush can be in;  it defines the appearance of the brush for a particular state.
  /// </summary>
  [C.TypeConverter(typeof(C.ExpandableObjectConverter))]
  public class BrushState
  {
    
    /// <summary>
    /// Keeps only the native brush pointer and a state index. Every getter reads the native brush
    /// again, so the pointer must stay valid while this object is used.
    /// </summary>
    public unsafe BrushState(int unmanagedState, Iron.Brush* unmanagedBrush)
    {
      m_UnmanagedBrush = unmanagedBrush;
      m_UnmanagedState = unmanagedState;
    }
   
    public BrushTexturePixelBox TexturePixelBox
    {
      get { unsafe { return new BrushTexturePixelBox(m_UnmanagedState, m_UnmanagedBrush); } }
    }
    
    [C.Browsable(false)]
    public FileTexture Texture
    {
      get { unsafe { return new FileTexture(Iron.Brush.assd(m_UnmanagedBrush, m_UnmanagedState)); } }
    }
    
    public TextureNameType TextureFileName
    {
      get
      {
        unsafe { return new TextureNameType(new string(Iron.Brush.arga(Iron.Brush.assd(m_UnmanagedBrush, m_UnmanagedState)))); }
      }
    }
    
    /// <summary>
    /// These values are the state indices that Brush passes in, so the two must be kept in step.
    /// </summary>
    public enum Enum
    {
      Normal=4,
      Focused=3,
      CursorOver=2,
      Pressed=1,
      Disabled=0
    }
    
    public enum RenderOptions
    {
      Stretched=0,
      Centered=1,
      Tiled=2
    }
    
    private unsafe Iron.Brush* m_UnmanagedBrush;
    private int m_UnmanagedState;
  }
}
