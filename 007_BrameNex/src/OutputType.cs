/*
 * Lists how a variable's value is shown: text, number, date or flag.
 */
using System;

namespace BrameNex
{
    public enum OutputType
    {
        String,
        Float,
        Integer,
	    Date,
	    EnabledDisabled,
	    OnOff,
	    TrueFalse,
	    YesNo
    }
}
