namespace BrisaNex
{
	/// <summary>
	/// The native values follow the order of the managed enum.
	/// </summary>
	public class MeshParticleRotationAxisTypeConvert
	{
		public static int ToUnmanaged(MeshParticleRotationAxisType value) { return (int)value; }
	}

	public class ParticleFacingConvert
	{
		public static int ToUnmanaged(ParticleFacing value) { return (int)value; }
	}

	public class RotationDirectionTypeConvert
	{
		public static int ToUnmanaged(RotationDirectionType value) { return (int)value; }
	}

	public class BillboardAnchorConvert
	{
		public static int ToUnmanaged(BillboardAnchor value) { return (int)value; }
	}
}
