/*
 * Static details shared across the system, imported by Tenant.cs with using static; it holds no
 * members yet, since no line reads any.
 */
namespace RMS.Utility.SD
{
    public static class SD
    {
    }
}
