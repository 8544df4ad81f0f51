/*
 * Holds one choice: a char ChoiceNo, a string ChoiceStr and a ChoiceType Ctype.
 */
namespace CommonLib {
    public class PChoice {
        public char ChoiceNo 
        {
            get;
            set;
        }

        public string ChoiceStr 
        {
            get;
            set;
        }

        public ChoiceType Ctype
        {
            get;
            set;
        }

    }
}
