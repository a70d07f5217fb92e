/*
 * Names feedback categories, numbered zero to two: general, bug and screenshot.
 */
namespace TaltaVex.Device.Entities
{
    public enum FeedbackType
    {
        General,
        Bug,
        Screenshot
	}
}
