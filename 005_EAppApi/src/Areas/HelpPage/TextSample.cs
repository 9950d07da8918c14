namespace EApp.Api.Areas.HelpPage
{
    /// <summary>
    /// A sample shown on the help page as its text stands.
    /// </summary>
    public class TextSample
    {
        public TextSample(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }
}
