/*
 * Checks that an emitter hands back every setting unchanged, that each particle kind maps to its
 * own engine flag, with unknown kinds mapped to water, and that the random helper stays within
 * zero to one; private wrapper methods are reached through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using VixenModules.Effect.Liquid;
using Xunit;

public class LiquidFunWrapperTests
{
    /// <summary>
    /// Runs a non-public instance method on a new wrapper each call; a wrong name leaves method
    /// null, so Invoke throws.
    /// </summary>
    private static object CallPrivate(string name, params object[] args)
    {
        MethodInfo method = typeof(LiquidFunWrapper).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
        return method.Invoke(new LiquidFunWrapper(), args);
    }

    [Fact]
    public void EmitterHandsBackEachSettingAsGiven()
    {
        EmitterWrapper emitter = new EmitterWrapper();
        emitter.X = 12;
        emitter.Y = -7;
        emitter.Color = System.Drawing.Color.Teal;
        emitter.Brightness = 300;
        emitter.Lifetime = 40;
        emitter.Velocity = 9;
        emitter.SourceSize = 3;
        emitter.Flow = 250;
        emitter.ParticleType = WrapperParticleType.Viscous;
        emitter.Angle = -45;

        Assert.Equal(new object[] { 12, -7, System.Drawing.Color.Teal, 300, 40, 9, 3, 250, WrapperParticleType.Viscous, -45 },
            new object[] { emitter.X, emitter.Y, emitter.Color, emitter.Brightness, emitter.Lifetime, emitter.Velocity,
                emitter.SourceSize, emitter.Flow, emitter.ParticleType, emitter.Angle });
    }

    [Fact]
    public void EachKindGetsItsOwnFlagAndUnknownKindsFallBackToWater()
    {
        HashSet<long> flags = new HashSet<long>();
        foreach (WrapperParticleType kind in Enum.GetValues(typeof(WrapperParticleType)))
        {
            object flag = CallPrivate("ConvertParticleType", kind);
            string name = kind.ToString();
            // The expected flag name comes from the kind, e.g. StaticPressure gives
            // b2_staticPressureParticle.
            Assert.Equal("b2_" + char.ToLower(name[0]) + name.Substring(1) + "Particle", flag.ToString());
            flags.Add(Convert.ToInt64(flag));
        }
        // Nine distinct numeric values show that no two kinds share a flag.
        Assert.Equal(9, flags.Count);

        object fallback = CallPrivate("ConvertParticleType", (WrapperParticleType)99);
        Assert.Equal("b2_waterParticle", fallback.ToString());
    }

    [Fact]
    public void Rand01StaysWithinZeroAndOne()
    {
        bool between = false;
        for (int i = 0; i < 500; i++)
        {
            double value = (double)CallPrivate("rand01");
            Assert.InRange(value, 0.0, 1.0);
            // Records any value strictly inside the range, so a helper stuck at 0 or 1 fails.
            between |= value > 0.0 && value < 1.0;
        }
        Assert.True(between);
    }
}
