/*
 * Three marshalers each hold one typed option value. Assigning the interface's write-only set
 * property hands over the argument iterator: the string and integer kinds take its next element
 * and raise ArgsException when it is missing or unparsable, while the boolean kind records true
 * and consumes nothing. Static getValue reads the value back after comparing the runtime type
 * name, giving false, "" or 0 for null or any other marshaler.
 */
using System;

namespace PelroTro {
	public sealed class BooleanArgumentMarshaler : ArgumentMarshalerInterface {
		private bool booleanValue;

		IListIterator ArgumentMarshalerInterface.set {
			set {
				booleanValue = true;
			}
		}

		public static bool getValue(ArgumentMarshalerInterface am) {
			if (am != null && am.GetType().Name == "BooleanArgumentMarshaler") {
				return ((BooleanArgumentMarshaler)am).booleanValue;
			}
			else {
				return false;
			}
		}

	}
	public sealed class StringArgumentMarshaler : ArgumentMarshalerInterface {
		private string stringValue = "";
		IListIterator ArgumentMarshalerInterface.set {
			set {
				try {
					stringValue =(string) value.Next();
				}
				catch {
					throw new ArgsException(ErrorCode.MISSING_STRING);
				}
			}
		}

		public static string getValue(ArgumentMarshalerInterface am) {
			if (am != null && am.GetType().Name == "StringArgumentMarshaler") {
				return ((StringArgumentMarshaler)am).stringValue;
			}
			else {
				return "";
			}
		}
	}
	public sealed class IntegerArgumentMarshaler : ArgumentMarshalerInterface {
	 private int intValue;
		IListIterator ArgumentMarshalerInterface.set {
			set {
				String parameter = null;
				try {
					parameter = (String)value.Next();
				}
				catch {
					throw new ArgsException(ErrorCode.MISSING_INTEGER);
				}
				// TryParse rejects text such as "12a" or "3000000000" and leaves intValue at 0;
				// the rejected text is passed to the exception.
				if (!Int32.TryParse(parameter, out intValue)) {
					throw new ArgsException(ErrorCode.INVALID_INTEGER, parameter);
				}
			}
		}

		public static int getValue(ArgumentMarshalerInterface am) {
			if (am != null && am.GetType().Name == "IntegerArgumentMarshaler") {
				return ((IntegerArgumentMarshaler)am).intValue;
			}
			else {
				return 0;
			}
		}
	}
}
