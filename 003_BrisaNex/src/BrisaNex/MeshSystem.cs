/*
 * An empty class: its constructor sets nothing, and it holds no state.
 */
namespace BrisaNex
{
    public class MeshSystem
    {
        public MeshSystem()
        {
            
        }
    }
}
