/*
 * Presents a named native Iron.Brush through typed wrapper properties. Each getter builds a new
 * wrapper around the same stored pointer, so nothing is cached between reads. Category attributes
 * group the margin and state properties, and Browsable hides the raw pointer.
 */
using System;
using System.ComponentModel;

namespace BrisaNex
{
      public class Brush
  {
   
    public unsafe Brush(string brushName, Iron.Brush* unmanagedBrush)
    {
      m_BrushName = brushName;
      // Stored as given with no null check; every wrapper the getters create receives this same
      // pointer.
      m_UnmanagedBrush = unmanagedBrush;
    }
    
    [ReadOnly(true)]
    public string Name{get{return m_BrushName;}}
    
    [System.ComponentModel.Category("Margins")]
    public BrushStretchMargins StretchMargins{get{unsafe{return new BrushStretchMargins(m_UnmanagedBrush);}}}
    
    [System.ComponentModel.Category("Margins")]
    public BrushContentMargins ContentMargins{get{unsafe{return new BrushContentMargins(m_UnmanagedBrush);}}}
    
    /// <summary>
    /// The integer is the state index and matches BrushState.Enum: Disabled=0 through Normal=4.
    /// </summary>
    [System.ComponentModel.Category("States")]
    public BrushState DisabledState{get{unsafe{return new BrushState(0, m_UnmanagedBrush);}}}
    
    [System.ComponentModel.Category("States")]
    public BrushState PressedState{get{unsafe{return new BrushState(1, m_UnmanagedBrush);}}}
    
    [System.ComponentModel.Category("States")]
    public BrushState CursorOverState{get{unsafe{return new BrushState(2, m_UnmanagedBrush);}}}
    
    [System.ComponentModel.Category("States")]
    public BrushState FocusedState{get{unsafe{return new BrushState(3, m_UnmanagedBrush);}}}
    
    [System.ComponentModel.Category("States")]
    public BrushState NormalState{get{unsafe{return new BrushState(4, m_UnmanagedBrush);}}}

	/// <summary>
	/// Hidden from property browsers, so only the typed wrappers appear for editing.
	/// </summary>
	[Browsable(false)]
	public unsafe Iron.Brush* UnmanagedBrush{get{return m_UnmanagedBrush;}}

	public void Dispose()
	{
		System.GC.SuppressFinalize(this);
	}

    private string m_BrushName;
    private unsafe Iron.Brush* m_UnmanagedBrush;

  }

}
