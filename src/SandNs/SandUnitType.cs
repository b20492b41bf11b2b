/*
 * Sand unit kinds: None (0) or Machine (1).
 */
namespace Cyrivan.SandNs {
    public enum SandUnitType{
        None,   
        Machine, //机械    
    }
}
