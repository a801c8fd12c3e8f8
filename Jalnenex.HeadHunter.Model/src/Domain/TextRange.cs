/*
 * A value and display text paired with an optional numeric lower and upper bound. The
 * parameterless constructor leaves all four properties null.
 */
namespace Jalnenex.HeadHunter.Model.Domain
{
    public class TextRange
    {
         public TextRange()
        {

        }

        public TextRange(string value, string text, decimal? from, decimal? to )
        {
            this.Value = value;
            this.Text = text;
            this.From = from;
            this.To = to;
        }

        public string Value { get; set; }

        public string Text { get; set; }

        public decimal? From { get; set; }

        public decimal? To { get; set; }
    }
}
