using BELNOLIO.Adk.Attributes;
using BELNOLIO.Adk.Models;

namespace OneClickShipLib.Models
{
    /// <summary>
    /// A dispatcher (speditör) registered in Visma Administration that can be added as a
    /// dispatcher template. The properties are read from the columns named in ConnectedField.
    /// </summary>
    public class CandidateModel
    {
        [ConnectedField(typeof(Dispatcher), "Id")]
        public string Code { get; set; }

        [ConnectedField(typeof(Dispatcher), "Text")]
        public string Text { get; set; }

        public override string ToString()
        {
            return $"{Code} - {Text}";
        }
    }
}
