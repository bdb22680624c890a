namespace WebReference.Units
{
  /// <summary>The unit class of WebReference.MFPCoreWS: every type of the unit runs its class constructor.</summary>
  public sealed class MFPCoreWS
  {
  }
}
