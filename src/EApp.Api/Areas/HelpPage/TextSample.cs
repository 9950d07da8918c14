namespace EApp.Api.Areas.HelpPage
{
    /// <summary>
    /// A sample shown on the help page as its text stands.
    /// </summary>
    public class TextSample
    {
        private readonly string _text;

        public TextSample(string text)
        {
            _text = text;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
