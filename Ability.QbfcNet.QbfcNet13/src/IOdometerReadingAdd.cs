/*
 * Gives an odometer start reading and an odometer end reading, both as quantities.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IOdometerReadingAdd : IQBBase {
        IQBQuanType OdometerStart {get;}
        IQBQuanType OdometerEnd {get;}
    }
}
