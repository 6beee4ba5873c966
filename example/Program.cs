/*
 * Builds one emitter with a full set of settings, prints each back to the console, then creates
 * the engine wrapper; nothing passes from the emitter to the wrapper here.
 */
using VixenModules.Effect.Liquid;

/// <summary>
/// Sets up one emitter as a caller would, prints its settings back, and creates the engine wrapper.
/// </summary>
internal class Program
{
    private static void Main()
    {
        EmitterWrapper emitter = new EmitterWrapper();
        emitter.X = 20;
        emitter.Y = 5;
        emitter.Color = System.Drawing.Color.DodgerBlue;
        emitter.Brightness = 80;
        emitter.Lifetime = 50;
        emitter.Velocity = 10;
        emitter.SourceSize = 2;
        emitter.Flow = 300;
        // Water maps to the engine's zero flag, so this emitter carries no particle behaviour
        // bits.
        emitter.ParticleType = WrapperParticleType.Water;
        emitter.Angle = 270;

        System.Console.WriteLine("X: " + emitter.X);
        System.Console.WriteLine("Y: " + emitter.Y);
        // For a known colour such as DodgerBlue, Name gives its name rather than ARGB numbers.
        System.Console.WriteLine("Color: " + emitter.Color.Name);
        System.Console.WriteLine("Brightness: " + emitter.Brightness);
        System.Console.WriteLine("Lifetime: " + emitter.Lifetime);
        System.Console.WriteLine("Velocity: " + emitter.Velocity);
        System.Console.WriteLine("SourceSize: " + emitter.SourceSize);
        System.Console.WriteLine("Flow: " + emitter.Flow);
        System.Console.WriteLine("ParticleType: " + emitter.ParticleType);
        System.Console.WriteLine("Angle: " + emitter.Angle);

        LiquidFunWrapper liquid = new LiquidFunWrapper();
        System.Console.WriteLine("Created " + liquid.GetType().Name);
    }
}
