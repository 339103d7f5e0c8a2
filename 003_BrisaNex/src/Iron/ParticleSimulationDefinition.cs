namespace Iron
{
    /// <summary>
    /// A fixed-capacity list of pointers; Count grows up to Capacity and never past it.
    /// </summary>
    public unsafe struct PointerList
    {
        public int Count;
        public int Capacity;
        public void** Items;
    }

    /// <summary>
    /// A particle effect: its emitters and affectors, lifetime, length and file name.
    /// </summary>
    public struct ParticleSimulationDefinition
    {
        public PointerList _emitters;
        public PointerList _affectors;
        public bool _hasInfiniteLifeTime;
        public float _totalLifeTime;
        public float _length;
        public gl _name;
    }
}
