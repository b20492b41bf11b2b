/*
 * Bit flags for advert income kinds; combine them with | and test with &, None being 0.
 */
namespace Cyrivan.NewspaperNs {
    public enum AdvertIncome {
        None        = 0,
        Reputation  = 1 << 0,
        Gold        = 1 << 1,
        Exp         = 1 << 2,
    }
}
