/*
 * Classifies customers; Unknown is zero, so it is what an unset value holds.
 */
namespace TaltaVex.Device.Entities
{
    public enum CustomerType
    {
		Unknown,
		ClubClas,
		ClasOffice
    }
}
