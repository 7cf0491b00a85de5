namespace Belrodex.OutlookConnector.AddIn.Models
{
    /// <summary>
    /// One entry of a choice list: the code shown to the user and its id.
    /// </summary>
    public class ConfigSystemChoice
    {
        public string ChoiceCode { get; set; }

        public int ConfigSystemChoiceId { get; set; }
    }
}
