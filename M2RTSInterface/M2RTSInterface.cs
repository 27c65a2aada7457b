/*
 * Holds a set of public static ushort fields on a sealed class that has no methods. Each field
 * starts at zero and keeps whatever value any code last writes to it, since none is readonly.
 */
namespace M2RTSInterface {
  
  /// <summary>
  /// Sealed and holding only static fields, so an instance has no state of its own.
  /// </summary>
  public sealed class M2RTSInterface {
    
    public static ushort m2_funTrp;
    
    public static ushort m2_assTrp;
    
    public static ushort m2_preTrp;
    
    public static ushort m2_casTrp;
    
    public static ushort m2_iTrpLHI;
    
    public static ushort eVec;
    
    public static ushort equ;
    
    public static ushort geq;
    
    public static ushort clr;
    
    public static ushort neq;
    
    public static ushort leq;
    
    public static ushort strLen;
    
    public static ushort fVec;
    
    public static ushort cap2;
    
    public static ushort cap3;
    
    public static ushort cup2;
    
    public static ushort dif2;
    
    public static ushort dif3;
    
    public static ushort cup3;
    
    public static ushort xor2;
    
    public static ushort xor3;
    
    public static ushort exitTrp;
    
    public static ushort abortTrp;
    
    public static ushort timeTrp;
    
    public static ushort m2_iTrpLHU;
    
    public static ushort setRngIncl;
    
    public static ushort m2_rTrpLHI;
    
    public static ushort m2_rTrpLHU;
    
    public static ushort m2_rTrpLI;
    
    public static ushort m2_rTrpHU;
    
    /// <summary>
    /// Like every field here, it is a ushort, so any stored value lies from 0 to 65535.
    /// </summary>
    public static ushort m2_modTrp;
  }
}
