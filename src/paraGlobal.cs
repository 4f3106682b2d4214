/// <summary>
/// Global particle switch, starting true, shared by the whole process.
/// </summary>
public static class paraGlobal {
    public static bool EnableParticle = true;
}
