using System;
using System.Collections.Generic;

namespace PelroTro
{
    /// <summary>The Args command line argument parser</summary>

    public abstract class Args
    {
        private Dictionary<char, ArgumentMarshalerInterface> marshalers;
        private HashSet<char>     argsFound;
        private IListIterator currentArgument;

        /// <summary>
        /// Konstruktor mit 2 Parametern im <see cref="Args"/> Klasse.
        /// </summary>
        /// <param name="schema">Format - Beschreibung -> Argument flag character </param>
        /// <param name="args">Argumente - Aufruffolge wie aus Main entnehmbar</param>
        public Args(string schema, string[] args)
        {
            //Das Schema ist von diesem Format: f*,d#,e##
            marshalers   = new Dictionary<char, ArgumentMarshalerInterface>();
            argsFound    = new HashSet<char>();

            parseSchema(schema);
            parseArgumentStrings(args);
        }
        /// <summary>Aufruffolge wie aus Main entnehmbar übergeben werden</summary>
        /// <param name="schema">Für das Format gilt: f*,d#,e##</param>
        private void parseSchema(string schema)
        {
            // Schema elements are separated by commas; empty entries such as those from ",," or a
            // trailing comma are skipped. Whitespace is trimmed only after the length check, so an
            // entry of just spaces still reaches parseSchemaElement.
            foreach (string c in schema.Split(new char[] { ',' }))
            {
                if (c.Length > 0)
               {
                    parseSchemaElement(c.Trim());
                }
            }
        }

        private void parseSchemaElement(string element)
        {
            // The first character is the flag; the rest picks the type: nothing means bool, "*"
            // string, "#" int, "##" double. Example: "f*" gives a string flag 'f'.
            char elementId = element[0];
            string elementTail = element.Substring(1);

            validateSchemaElementId(elementId);

            if (elementTail.Length == 0)
            {
               // Dictionary.Add throws on a duplicate key, so naming the same flag twice in the
               // schema fails here.
               marshalers.Add(elementId, new BooleanArgumentMarshaler());
            }
            else if (elementTail.Equals("*"))
            {
                marshalers.Add(elementId, new StringArgumentMarshaler());
            }
            else if (elementTail.Equals("#"))
            {
                marshalers.Add(elementId, new IntegerArgumentMarshaler());
            }
            else if (elementTail.Equals("##"))
            {
                marshalers.Add(elementId, new DoubleArgumentMarshaler());
            }
            else
            {
                // Any other tail, such as "#*", is rejected with the flag and the tail it carried.
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_FORMAT, elementId, elementTail);
            }
        }

        /// <summary>Argumente bestehen aus Alpha Zeichen</summary>
        /// <param name="elementId">Aufruforganisation aus dem "<c>System.String args[]</c>" Array</param>
        public static void validateSchemaElementId(char elementId)
        {
            if (!char.IsLetter(elementId))
            {
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, elementId, null);
            }
        }

        /// <param name="args">Aufruffolge wie aus Main entnehmbar</param>
        private void parseArgumentStrings(String[] args)
        {
            // Arguments are read in order. Parsing stops at the first one that does not start with
            // "/", and nothing after it is read as a flag.
            currentArgument = new ListIterator(args);
            while (currentArgument.HasNext)
            {
                String argString = (String)currentArgument.Next();
                if (argString.StartsWith("/"))
                {
                    // One "/" can group several flags, for example "/fd" sets both f and d. Each
                    // flag that takes a value reads its own next array entry.
                    parseArgumentCharacters(argString.Substring(1));
                }
                else
                {
                    // The iterator steps back so that nextArgument reports the index of the first
                    // non-flag argument.
                    this.currentArgument.Previous();
                    break;
                }
            }
        }

        /// <param name="argChars">Argumente ohne Schrägstrich</param>
        private void parseArgumentCharacters(string argChars)
        {
            foreach (char ch in argChars)
            {
                parseArgumentCharacter(ch);
            }
        }

        private void parseArgumentCharacter(char argChar)
        {
            if (!marshalers.ContainsKey(argChar))
            {
                throw new ArgsException(ErrorCode.UNEXPECTED_ARGUMENT, argChar, null);
            }

            ArgumentMarshalerInterface m = marshalers[argChar];
            // The flag is recorded before its value is read, so it is already in argsFound when
            // the value is missing or invalid.
            argsFound.Add(argChar);
            try
            {
                // The marshaler reads its value from the shared iterator and moves it forward, so
                // a value argument never has to start with "/".
                m.set = currentArgument;
            }
            catch (ArgsException e)
            {
                // The exception is tagged with the flag that failed before it is rethrown. "throw
                // e" resets the stack trace to this point.
                e.setErrorArgumentId(argChar);
                throw e;
            }
        }

        /// <summary>Hat der Aufruf von Main ein bestimmtes Argument beinhaltet?</summary>
        /// <remarks>for the argument flag character</remarks>
        /// <param name="arg">Kommando im Format: <c>-Argument unbenannt</c></param>
        /// <returns>true or false</returns>
        public bool has(Char arg)
        {
            return argsFound.Contains(arg);
        }

        /// <summary>Liefert die Position des nächsten Arguments aus <see cref="ListIterator"/></summary>
        /// <returns>der Index im Array des nächsten noch nicht gelesenen Arguments</returns>
        public int nextArgument()
        {
            return currentArgument.NextIndex;
        }

        /// <summary>2 Parameter - Marshaler</summary>
        /// <param name="arg">nimmt sich die Args raus</param>
        /// <returns>reicht die Boolean Erkenntnis an die Umwelt weiter </returns>
        public bool getBoolean(char arg)
        {
            if (marshalers.ContainsKey(arg))
            {
                return BooleanArgumentMarshaler.getValue(marshalers[arg]);
            }
            else
            {
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, arg, "");
            }
        }

        /// <summary>2 Parameter - Marshaler</summary>
        /// <param name="arg">nimmt sich die Args raus</param>
        /// <returns>reicht den <value>System.String</value> an die Umwelt weiter</returns>
        public string getString(char arg)
        {
            if (marshalers.ContainsKey(arg))
            {
                return StringArgumentMarshaler.getValue(marshalers[arg]);
            }
            else
            {
                throw new ArgsException(ErrorCode.INVALID_ARGUMENT_NAME, arg, "");
            }
        }

        /// <summary>2 Parameter - Marshaler</summary>
        /// <param name="arg">nimmt sich die Args raus</param>
        /// <returns>reicht die Zahlenwelt frei Haus an die Umwelt weiter </returns>
        public int getInt(char arg)
        {
            // Unlike getBoolean and getString, an unknown flag here throws KeyNotFoundException
            // from the dictionary instead of ArgsException.
            return IntegerArgumentMarshaler.getValue(marshalers[arg]);
        }
        /// <summary>2 Parameter - Marshaler</summary>
        /// <param name="arg">nimmt sich die Args raus</param>
        /// <returns>reicht die Zahlenwelt frei Haus an die Umwelt weiter </returns>
        public double getDouble(char arg)
        {
            return DoubleArgumentMarshaler.getValue(marshalers[arg]);
        }
    }//end=====>Args

    /// <summary>
    /// A two-way cursor over a copy of the array. currentIndex starts at -1, before the first
    /// element, so the first Next returns index 0.
    /// </summary>
    public sealed class ListIterator : IListIterator
    {
        private List<Object> internalListe;
        private int          currentIndex = -1;

        /// <summary>Konstruktor: übernimmt die Elemente des Arrays</summary>
        /// <param name="ar">Hier kommen die Args für das Kommando rein</param>
        public ListIterator(Object[] ar)
        {
            internalListe = new List<Object>();
            foreach (Object o in ar)
            {
                internalListe.Add((Object)o);
            }
        }

        bool IListIterator.HasPrevious
        {
            get { return this._HasPrevious; }
        }
        bool _HasPrevious
        {
            // This is false only before the start, so Previous can step back from element 0.
            get { return currentIndex >= 0; }
        }

        bool IListIterator.HasNext
        {
            get { return this._HasNext; }
        }
        bool _HasNext
        {
            // With 3 elements, HasNext is true while currentIndex is 1 or less.
            get { return currentIndex < internalListe.Count - 1; }
        }

        int IListIterator.NextIndex
        {
            get { return currentIndex + 1; }
        }

        int IListIterator.PreviousIndex
        {
            get { return currentIndex - 1; }
        }

        object IListIterator.Next()
        {
            if (_HasNext)
            {
                currentIndex++;
                return internalListe[currentIndex];
            }
            else
            {
                throw new NoSuchElementException();
            }
        }

        object IListIterator.Previous()
        {
            if (_HasPrevious)
            {
                currentIndex--;
                return currentIndex >= 0 ? internalListe[currentIndex] : null;
            }
            else
            {
                throw new NoSuchElementException();
            }
        }
    }//end ====> ListIterator
    
    public sealed class NoSuchElementException : Exception
    {
        public NoSuchElementException()
        {
        }
    }//end ====> NoSuchElementException


    public sealed class DoubleArgumentMarshaler : ArgumentMarshalerInterface
    {
        private double intValue = 0.0;

        public DoubleArgumentMarshaler()
        {

        }

        /// <summary>
        /// A write-only property: setting it to the iterator consumes the next argument as this
        /// flag's value.
        /// </summary>
        IListIterator ArgumentMarshalerInterface.set
        {
            set
            {
                string parameter = null;
                try
                {
                    // Any failure of Next, including running past the end, becomes MISSING_DOUBLE.
                    parameter = (String)value.Next();
                }
                catch
                {
                    throw new ArgsException(ErrorCode.MISSING_DOUBLE);
                }
                // TryParse uses the current culture, so the decimal separator depends on the
                // machine's settings.
                if (!double.TryParse(parameter, out intValue))
                {
                    throw new ArgsException(ErrorCode.INVALID_DOUBLE, parameter);
                }
            }
        }
        public static double getValue(ArgumentMarshalerInterface am)
        {
            // The type is checked by name, so any other marshaler returns 0.0 instead of throwing.
            if (am != null && am.GetType().Name == "DoubleArgumentMarshaler")
            {
                return ((DoubleArgumentMarshaler)am).intValue;
            }
            else
            {
                return 0.0;
            }
        }
    }//end =====> DoubleArgumentMarshaler
}
