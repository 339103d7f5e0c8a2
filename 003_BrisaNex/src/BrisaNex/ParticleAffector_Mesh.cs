namespace BrisaNex
{
	/// <summary>
	/// Empty class with no members.
	/// </summary>
	public class MeshParticleRotationAxisTypeConvert
	{
	}

	public class ParticleFacingConvert
	{
	}

	public class RotationDirectionTypeConvert
	{
	}
}
