// A stand-in for TextMesh Pro's TextMeshProUGUI: just the text it shows.
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text { get; set; }
    }
}
