/*
 * Names two campaign kinds, ClubClas and Sale, with values zero and one.
 */
namespace TaltaVex.Device.Entities
{
    public enum CampaignType
    {
		ClubClas,
		Sale
	}
}
