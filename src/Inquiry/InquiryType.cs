/*
 * Inquiry kinds; since Cooking is 1, a zero value matches no member.
 */
namespace Cyrivan.Inquiry
{
    //表格配置中的InquiryType从1开始
    public enum InquiryType
    {
        Cooking = 1,
    }
}
