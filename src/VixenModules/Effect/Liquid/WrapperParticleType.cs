namespace VixenModules.Effect.Liquid
{
    /// <summary>
    /// The kinds of particle an emitter can give off; LiquidFunWrapper maps each to one engine flag.
    /// </summary>
    public enum WrapperParticleType
    {
        Elastic,
        Powder,
        Tensile,
        Spring,
        Viscous,
        StaticPressure,
        Water,
        Reactive,
        Repulsive
    }
}
