using System;
using System.Windows.Forms;
using SharedResources.Message;

namespace SharedResources
{
    /// <summary>
    /// Static helpers that turn text boxes, grid cells and strings into numbers or check them.
    /// Failures are reported through Msg.Errors with a message box, and the text box that failed
    /// gets focus and has its text selected.
    /// </summary>
    public class NumberValidator
    {
        // ********************************* Check Strings Input
        public static int ConvertStringToInteger(string text)
        { int result = 0;
            // Any conversion failure, including null-free overflow or bad format, yields 0, so a
            // caller cannot tell "0" from invalid text.
            try
            { result = Convert.ToInt32(text); }
            catch (Exception e) { result = 0; }
            return result;
        }
        public static bool ParseTextFieldToNumber(TextBox source, ref double target, string targetName)
        {
            // DATE: 7/28/2015
            // DESC: will take target name - the name to be used in the error message - that and
            // will ask user to input the correct value in the field

            // NOTE: this will error out only if the data is entered incorrectly.  If, however, the data
            // is in the correct format but not in the range, then it is the resposibility of the user to
            // verify that the range of the number is correctly                
            if (source.Text.Length > 0)
            {
                // TryParse uses the current culture, so the decimal separator depends on the
                // user's regional settings.
                if (!double.TryParse(source.Text, out target))
                {
                    // The caller's field name goes in front of the resource text, so targetName
                    // should read as the start of a sentence.
                    Msg.Errors(targetName + Properties.Resources.InvalidNumberFormat, true);
                    // Focus first and then select all, so the user can type over the bad value at
                    // once.
                    source.Focus();
                    source.Select(0, source.Text.Length);
                }
                else
                    return true;
            }
            else
                return false;

            // only here if not success
            return false; 
        }
        /// <summary>
        /// An empty box returns false with no message, and a bad format returns false with a
        /// message. Callers that must tell these apart need to check the text themselves.
        /// </summary>
        public static bool ParseTextFieldToNumber(TextBox source, ref int target, string targetName)
        {
            // DATE: 7/28/2015
            // DESC: will take target name - the name to be used in the error message - that and
            // will ask user to input the correct value in the field
            // NOTE: it is assumed that source is not null, otherwise the function throws an error
            if (source != null)
            {                
                // A null source throws from the else branch below, which differs from the double
                // overload, where null fails on the Text access.
                if (source.Text.Length > 0)
                {
                    if (!int.TryParse(source.Text, out target))
                    {
                        Msg.Errors(targetName + Properties.Resources.InvalidNumberFormat, true);
                        source.Focus();
                        source.Select(0, source.Text.Length);
                    }
                    else
                        return true;
                }
                else
                    return false;
            }
            else
                throw new Exception(Properties.Resources.Error_SourceIsNothing);

            // only here if not success
            return false; 
        }
        public static bool IsTextFieldEmpty(TextBox source, ref string target, string targetName)
        {
            // DATE:        7/28/2015
            // DESC:        Will take target name - the name to be used in the error message - that and
            //              will ask user to input the correct value in the field
            // NOTE:        This function will consider 'Is Empty' nothing in the
            //              Text field. RETURN: TRUE: if field is Empty

            if (source == null)
                throw new Exception(Properties.Resources.Error_SourceIsNothing); 

            // Any character, whitespace included, counts as not empty. A box holding only spaces
            // passes and is copied to target.
            if (source.Text.Length > 0)
            {
                target =  source.Text;
                return false;
            }

            // Only the empty case reports an error. The return value is true when the field is
            // empty, the reverse of the parse helpers.
            Msg.Errors(targetName + Properties.Resources.EmptyTextBox, true);
            source.Focus();
            source.Select(0, source.Text.Length);
            return true;
        }
        /// <summary>
        /// An empty fieldName keeps the method silent, so it can be used for checks with no
        /// message. Null input is always silent.
        /// </summary>
        public static bool ConvertTextToNumber(string source, ref double target, string fieldName = "")
        {
            // Test for null string
            if (source == null)
                return false;

            // contain characters
            if (source.Length > 0)
            {
                if (double.TryParse(source, out target))
                    return true;

                // The InvalidNumber text is added with no space, but the empty-string message
                // below puts a space in.
                if (fieldName != "") 
                    Msg.Errors(fieldName + Properties.Resources.InvalidNumber, true);
                return false;
            }
 
            // Empty string
            if (fieldName != "") Msg.Errors(fieldName + " " + Properties.Resources.Empty, true);

            return false;
        }
        /// <summary>
        /// An empty or null string returns false with no message, so only a bad format is reported.
        /// </summary>
        public static bool ConvertTextToNumber(string source, ref int target, string errMessage = "")
        {
            // EXPLANATION
            // Test string to see if it is empty or can be parsed
            // if empty return false, if not a number return false
            // if is a number convert and return true

            if (source == null)
                return false;

            if (source.Length <= 0)
                return false;

            if (int.TryParse(source, out target))
                return true;

            // Not a number
            if (errMessage != "") Msg.Errors(errMessage + Properties.Resources.InvalidNumber, true);

            return false;
        }
        public static bool ConvertCellToNumber(DataGridViewCell cell, ref double result, string fieldName)
        {
            // Convert from a Datagrid Cell to a Number
            if (cell == null)
                return false;
            // An empty grid cell holds null, which is treated as a failed conversion with no
            // message.
            if (cell.Value == null)
                return false;

            return ConvertTextToNumber(cell.Value.ToString(), ref result, fieldName);
        }
        public static bool IsNumberPositive(TextBox source, ref double number, string targetName)
        {
            // EXPLANATION
            // IS the converted number greater than 0

            // first parse any text into the number
            bool res = ParseTextFieldToNumber(source, ref number, targetName);
            // An empty box returns false here too, with no message, so empty and nonpositive are
            // not told apart by the caller.
            if (!res)
                return false;
            // Zero counts as not positive, and NaN fails this test as well.
            if (number > 0)
                return true;

            // if we get here, number is zero or negative
            Msg.Errors(Properties.Resources.NumberHasToBePositive, true);
            source.Focus();
            source.Select(0, source.Text.Length);
            return false;
        }
        /// <summary>
        /// number is taken by value, so the parsed result never reaches the caller. Only the true
        /// or false result is seen.
        /// </summary>
        public static bool IsNumberPositive(TextBox source, int number, string targetName)
        {
            // EXPLANATION
            // IS the converted number greater than 0

            // first parse any text into the number
            bool res = ParseTextFieldToNumber(source, ref number, targetName);
            if (!res)
                return false;
            if (number > 0)
                return true;

            // if we get here, number is zero or negative
            Msg.Errors(Properties.Resources.NumberHasToBePositive, true);
            source.Focus();
            source.Select(0, source.Text.Length);
            return false;
        }
        public static bool IsZeroNumber(TextBox source, ref double number, string targetName)
        {
            // EXPLANATION
            // IS the converted number = 0

            // first parse any text into the number
            bool res = ParseTextFieldToNumber(source, ref number, targetName);
            // A parse failure returns false, the same as a nonzero value, so false does not mean
            // the number was valid.
            if (!res)
                return false;

            // The test is for exact equality. A tiny value such as 1e-20 is not treated as zero,
            // unlike the IsZero extension.
            if (number != 0)
                return false;

            // if we get here, number is zero
            Msg.Errors(Properties.Resources.NumberZeroError, true);
            source.Focus();
            source.Select(0, source.Text.Length);
            return true;

        }
        public static bool IsZeroNumber(TextBox source, ref int number, string targetName)
        {
            // EXPLANATION
            // IS the converted number = 0

            // first parse any text into the number
            bool res = ParseTextFieldToNumber(source, ref number, targetName);
            if (!res)
                return false;

            if (number != 0)
                return false;

            // if we get here, number is zero
            Msg.Errors(Properties.Resources.NumberZeroError, true);
            source.Focus();
            source.Select(0, source.Text.Length);
            return true;

        }
        /// <summary>
        /// An empty string is rejected. Allowed extra characters are checked one by one, so the
        /// order within allowableCharacters does not matter.
        /// </summary>
        public static bool IsLetterOrDigit(string inputString, string allowableCharacters = "")
        {
            int len = inputString.Length;

            if (len <= 0)
                return false;

            if (allowableCharacters == "")
            {
                int i;
                for (i = 0; i <= len - 1; i++) 
                {
                    // if it is not a letter or digit 
                    if (!char.IsLetterOrDigit(inputString[i]))
                    {
                        // This branch shows a MessageBox directly instead of going through Msg, so
                        // the main window's message hub never sees it.
                        MessageBox.Show(Properties.Resources.IncorrectInputData, Properties.Resources.DALTEDORVerifierProgram, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            else
            {
                // Filter out first non digit or non-letter string
                int i;
                for (i = 0; i <= len - 1; i++)
                {
                    // if it is not a letter or digit
                    if (!char.IsLetterOrDigit(inputString[i]))
                    {
                        // if it is not one of the allowable characters
                        if (!allowableCharacters.Contains(inputString[i].ToString()))
                        {
                            // The error lists the allowed characters after a colon, for example
                            // ":_-" when allowableCharacters is "_-".
                            Msg.Errors(Properties.Resources.TitleCanContain + ":" + allowableCharacters, true);
                            return false;
                        }
                    }
                }
            }
                return true;
        }
        public static bool IsAlphaNumeric(string strToCheck, bool includeSpace = false)
        {
            // DATE: 11/14/2015
            // DESC: will ONLY accept letters and numbers as part
            //       of a string - all other characters will
            //       not be allowed - no special characters

            string pattern = "[^a-zA-Z0-9]";
            // Only ASCII letters and digits pass, unlike char.IsLetterOrDigit, which accepts
            // accented and other Unicode letters.
            if (includeSpace) pattern = "[^a-zA-Z0-9 ]";

            System.Text.RegularExpressions.Regex disallowedChar =
                        new System.Text.RegularExpressions.Regex(pattern);

            // The pattern matches any character that is not allowed, so no match means valid. An
            // empty string returns true.
            return !disallowedChar.IsMatch(strToCheck);
        }
        public static string IsCorrectString(string input)
        {
            // Null or empty input is handed back unchanged.
            string result = input;

            if (string.IsNullOrEmpty(result))
                return result;

            // take out incorrect characters
            for (var i = 0; i <= input.Length - 1; i++)
            {
                char c = input[i];
                // Control characters and the like fall into no accepted category, so they are
                // removed. Replace takes out every copy at once, so a repeat later in the loop
                // does no harm.
                if (!char.IsLetterOrDigit(c) && !char.IsPunctuation(c) && !char.IsSeparator(c) && !char.IsSymbol(c) && !char.IsWhiteSpace(c))
                    result = result.Replace(c.ToString(), "");
            }

            return result;
        }
    }
}
