// Stand-in for the LiquidFun engine's native types (the C++ engine is not to be had here): only
// what LiquidFunWrapper names, in the global namespace like the native types of a mixed-mode assembly.

/// <summary>
/// The engine's world; LiquidFunWrapper only holds a pointer to it.
/// </summary>
internal struct b2World
{
}

/// <summary>
/// The engine's particle behaviours, one bit each; water is no flag at all.
/// </summary>
internal enum b2ParticleFlag : uint
{
    b2_waterParticle = 0,
    b2_elasticParticle = 1 << 0,
    b2_powderParticle = 1 << 1,
    b2_tensileParticle = 1 << 2,
    b2_springParticle = 1 << 3,
    b2_viscousParticle = 1 << 4,
    b2_staticPressureParticle = 1 << 5,
    b2_reactiveParticle = 1 << 6,
    b2_repulsiveParticle = 1 << 7
}
