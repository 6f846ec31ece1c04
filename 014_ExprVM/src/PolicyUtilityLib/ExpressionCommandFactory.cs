/*
 * Compiles a prefix-style policy expression such as AND(EQUALS({A}, 'x'), NOT({B})) into a flat
 * list of ExprVM commands, and reports the data type and occurrence of the value the list
 * produces. Build_Stack wraps Parse_Stack, which splits the outermost call into a function name
 * and an argument list (using QuoteSafeSplit and DetermineArgType) and then dispatches on the
 * name. Each argument goes through one of the CodeGen*Arg_Stack helpers, which emit push commands
 * and call back into Parse_Stack for nested calls, so an inner call's commands always come before
 * the operator command of the call that uses them. The type and occurrence reported back from each
 * nested call decide which typed or _m variant of the push and operator commands is emitted.
 * Context names are resolved through PolicyContext.LookupCode, falling back to the grid metadata's
 * UnknownContextsMeta by name.
 */
using System;
using System.Globalization;
using System.Linq;

namespace PolicyUtilityLib
{
	// This can do the following:
	//	1. Parse Policy Statements
	//	2. Parse Policy Tree Functions
	class ExpressionCommandFactory
	{
        // Do the job of parsing and generating VM commands
        public static ExpressionMetaItem Build_Stack(PolicyGridMetadata pgm, string name, string expression, out int errorCode)
        {
            // Wraps the command list from Parse_Stack together with the given name and the result
            // type and occurrence Parse_Stack reports. errorCode is passed through unchanged. An
            // unrecognized function name yields an empty command list, errorCode 0, and
            // STRING/SINGLE.
            ExpressionMetaItem em = new ExpressionMetaItem();
            errorCode = 0;
            em.Name = name;
            GridColumnDataType dt;
            OccurenceType ot;
            em.Commands = Parse_Stack(expression, pgm, out dt, out ot, out errorCode);
            em.Dt = dt;
            em.Ot = ot;
            return em;
        }

        /// <summary>
        /// Returns the index of the first character at or after currentPos that is neither a space
        /// nor a tab. The loop never checks the string length, so the caller must know such a
        /// character exists. For example, "ab  " starting at position 2 has none.
        /// </summary>
        private static int EatWhiteSpace(string expression, int currentPos)
        {
            while (expression[currentPos] == ' ' || expression[currentPos] == '\t')
            {
                currentPos++;
            }
            return currentPos;
        }

        /// <summary>
        /// Classifies one trimmed argument, mostly by its first character. The order of the tests
        /// matters: the numeric tests run before expressionFound is consulted, so "12(3)" is still
        /// INT_LITERAL. A word becomes EXPRESSION only when the splitter saw a closed parenthesis
        /// group in this item. TRUE and FALSE are recognized only after that test, and any other
        /// text is UNKNOWN.
        /// </summary>
        private static ArgType DetermineArgType(string argStr, bool expressionFound)
        {
            ArgType result = ArgType.UNKNOWN;
            // Empty text comes from separators with nothing between them, such as the last item of
            // "1,".
            if (argStr.Length <= 0)
                result = ArgType.EMPTY;
            else if (argStr.StartsWith("{"))
                result = ArgType.CONTEXT_NAME;
            else if (argStr.StartsWith("'"))
                result = ArgType.STRING_LITERAL;
            else if (argStr.StartsWith("-") && argStr.Length > 1 && Char.IsDigit(argStr[1]))
            {
                // A leading minus counts as a number only when a digit follows it, so "-5" is
                // INT_LITERAL, "-0.5" is DECIMAL_LITERAL, and "-x" falls through to the later
                // tests. Any '.' anywhere in the text selects DECIMAL_LITERAL.
                if (argStr.Contains("."))
                    result = ArgType.DECIMAL_LITERAL;
                else
                    result = ArgType.INT_LITERAL;
            }
            else if (Char.IsDigit(argStr[0]))
            {
                // Unsigned numbers follow the same rule: "42" is INT_LITERAL and "3.14" is
                // DECIMAL_LITERAL. ".5" starts with '.', not a digit, so it is not treated as
                // numeric.
                if (argStr.Contains("."))
                    result = ArgType.DECIMAL_LITERAL;
                else
                    result = ArgType.INT_LITERAL;
            }
            else if (expressionFound)
            {
                // Text such as F(1) reaches this branch only when QuoteSafeSubSplit reported,
                // through isEnd, that a parenthesis group opened and closed within this item.
                result = ArgType.EXPRESSION;
                expressionFound = false;
            }
            else if (String.Equals(argStr, "TRUE", StringComparison.OrdinalIgnoreCase) || String.Equals(argStr, "FALSE", StringComparison.OrdinalIgnoreCase))
            {
                // The TRUE/FALSE comparison ignores case, so "true", "True" and "TRUE" are all
                // BOOL_LITERAL.
                result = ArgType.BOOL_LITERAL;
            }
            else
                result = ArgType.UNKNOWN;

            return result;
        }

        /// <summary>
        /// Splits source at the first separator outside quotes and parentheses, then recurses on
        /// the remainder. The deepest frame allocates an array of depthCount + 1 slots, and each
        /// frame writes its own item into slot depthCount as the recursion unwinds. Trace "{A},
        /// 'x,y', F(1,2)" with ',': frame 0 stops at the first comma and keeps "{A}". Frame 1's
        /// quote hides the inner comma, so it keeps "'x,y'". Frame 2's parenthesis depth hides the
        /// comma in F(1,2), finds no separator, allocates 3 slots, and marks that item EXPRESSION.
        /// </summary>
        private static ExprArgument[] QuoteSafeSubSplit(string source, char separator, int depthCount)
        {
            // States (starts with false)
            bool quote = false;
            // paren is true while a parenthesis group is still open; poundFound holds how many are
            // open.
            bool paren = false;
            bool foundComma = false;
            bool isEnd = false;	// To adjust between expressions and string literals (result from splits in sub recursion frames)
            // Parenthesis nesting depth
            int poundFound = 0;
            // currentDepth counts the characters consumed in this frame, including the separator
            // when the loop breaks. It is a position within source, not the recursion level, which
            // depthCount holds.
            int currentDepth = 0;
            // Current Source char
            Char currentChar;

            // This stays null until the deepest frame creates the array that every outer frame
            // then fills.
            ExprArgument[] result = null;

            foreach (char theChar in source)
            {
                currentDepth++;
                currentChar = theChar;
                // Inside quotes only the next single quote matters; separators and parentheses are
                // plain text there. No escape form is recognized, so the next ' always ends the
                // string.
                if (quote)
                {
                    if (currentChar == '\'')
                    {
                        quote = false;
                    }
                }
                else if (paren)
                {
                    // Inside a parenthesis group, quotes are not tracked and only '(' and ')'
                    // change the depth. When the depth returns to zero, paren clears and isEnd
                    // stays set for the rest of this frame. DetermineArgType later reads isEnd to
                    // report EXPRESSION.
                    if (currentChar == ')')
                    {
                        poundFound--;
                        if (poundFound == 0)
                        {
                            paren = false;
                            isEnd = true;
                        }
                    }
                    else if (currentChar == '(')
                    {
                        poundFound++;
                        paren = true;
                    }
                }
                else
                {
                    // At the top level a quote enters string mode, '(' opens depth 1, and the
                    // separator ends the current item. Every other character simply becomes part
                    // of the item.
                    if (currentChar == '\'')
                    {
                        quote = true;
                    }
                    else if (currentChar == '(')
                    {
                        poundFound++;
                        paren = true;
                    }
                    else if (currentChar == separator)
                    {
                        foundComma = true;
                        // Breaking here leaves currentDepth one past the separator, and the code
                        // below relies on that offset.
                        break;
                    }
                }
            }
            // Loop through the source until we find a <separator> that's not in <quote> (or wrapped in <brackets>).
            // Create an ExprArgument for this entry, recurse through source to find next exprargument
            // Build a list of ArrArgument as you descend recursion
            // When source is empty prepare result and return it so each frame can return the result
            if (foundComma)
            {
                // The frame recurses first, so the array already exists when it writes its own
                // slot. The remainder starts just after the separator, and the item is the first
                // currentDepth - 1 characters, trimmed. For "{A}, ..." currentDepth is 4, so the
                // item is "{A}". A trailing separator, as in "1,", gives a final EMPTY item.
                result = QuoteSafeSubSplit(source.Substring(currentDepth), separator, depthCount + 1);
                string itemText = source.Substring(0, currentDepth - 1).Trim();
                result[depthCount] = new ExprArgument(itemText, DetermineArgType(itemText, isEnd));
            }
            else
            {
                // With no separator left this is the last item, so only this frame knows the total
                // count, depthCount + 1, and it sizes the shared array.
                result = new ExprArgument[depthCount + 1];
                string itemText = source.Trim();
                result[depthCount] = new ExprArgument(itemText, DetermineArgType(itemText, isEnd));
            }
            return result;
        }

        // Don't split on separator char inside of quoted strings.
        private static ExprArgument[] QuoteSafeSplit(string source, char separator)
        {
            // Recursion starts at slot 0. A source with no top-level separator gives a one-element
            // array, and an empty source gives one EMPTY item.
            int startDepth = 0;
            return QuoteSafeSubSplit(source, separator, startDepth);
        }

        /// <summary>
        /// Emits the commands that supply one integer operand and reports that operand's type and
        /// occurrence. A nested call is compiled first, then its result is pushed with pushrd2i if
        /// it reported DECIMAL, otherwise with pushri. A context is pushed by code or by name, and
        /// an integer literal pushes its parsed value. Any other argument type emits nothing and
        /// reports INT/SINGLE. errorCode becomes nonzero only through a nested Parse_Stack.
        /// </summary>
        private static int CodeGenIntArg_Stack(PolicyGridMetadata pgm, int currentArgNum, ExprArgument currentArg, ref System.Collections.Generic.List<ExprVM.ExprCommand> commands, out GridColumnDataType dt, out OccurenceType ot)
        {
            int errorCode = 0;
            dt = GridColumnDataType.INT;
            ot = OccurenceType.SINGLE;
            if (currentArg.Type == ArgType.EXPRESSION)
            {
                // The nested call's commands are added before the push of its result, so the VM
                // evaluates the inner call first.
                commands.AddRange(Parse_Stack(currentArg.Text, pgm, out dt, out ot, out errorCode));
                if (dt == GridColumnDataType.DECIMAL)
                {
                    commands.Add(new ExprVM.pushrd2i());
                }
                else
                {
                    commands.Add(new ExprVM.pushri());
                }
            }
            else if (currentArg.Type == ArgType.CONTEXT_NAME)
            {
                ContextDetails cd;
                // Drops the first and last characters, so "{Age}" becomes "Age"; the text is
                // assumed to end with the closing brace.
                string name = currentArg.Text.Substring(1, currentArg.Text.Length - 2);
                // Names that LookupCode knows are pushed by their ContextDataCode. Other names are
                // looked up in the grid's UnknownContextsMeta and pushed by name.
                ContextDataCode cdc = PolicyContext.LookupCode(name);
                if (cdc == ContextDataCode.UNKNOWN)
                {
                    cd = pgm.UnknownContextsMeta[name];
                    if (cd != null)
                    {
                        commands.Add(new ExprVM.pushuci(name));
                    }
                }
                else
                {
                    cd = pgm.ContextsMeta[cdc];
                    commands.Add(new ExprVM.pushci(cdc));
                }
                // The reported type and occurrence are the context's own, read from its metadata,
                // not forced to INT.
                dt = cd.Dt;
                ot = cd.Ot;
            }
            else if (currentArg.Type == ArgType.NUMERIC_LITERAL || currentArg.Type == ArgType.INT_LITERAL)
            {
                int arg = 0;
                // int.TryParse leaves 0 when parsing fails, so an out-of-range literal such as
                // 99999999999 pushes 0.
                int.TryParse(currentArg.Text, out arg);
                commands.Add(new ExprVM.pushli(arg));
            }
            return errorCode;
        }


        /// <summary>
        /// Same structure as the integer helper, except that occurrence picks the _m forms:
        /// pushrs_m, pushucs_m and pushcs_m for multi-valued operands. String literals lose their
        /// surrounding quotes and may pass through escape mapping before pushls.
        /// </summary>
        private static int CodeGenStringArg_Stack(PolicyGridMetadata pgm, int currentArgNum, ExprArgument currentArg, ref System.Collections.Generic.List<ExprVM.ExprCommand> commands, out GridColumnDataType dt, out OccurenceType ot)
        {
            int errorCode = 0;
            dt = GridColumnDataType.STRING;
            ot = OccurenceType.SINGLE;
            if (currentArg.Type == ArgType.EXPRESSION)
            {
                commands.AddRange(Parse_Stack(currentArg.Text, pgm, out dt, out ot, out errorCode));
                // Occurrence alone chooses the push here. A nested call that returns INT is still
                // pushed with pushrs, and it reports INT.
                if (ot == OccurenceType.MULTIPLE)
                {
                    commands.Add(new ExprVM.pushrs_m());
                }
                else
                {
                    commands.Add(new ExprVM.pushrs());
                }
            }
            else if (currentArg.Type == ArgType.CONTEXT_NAME)
            {
                ContextDetails cd;
                string name = currentArg.Text.Substring(1, currentArg.Text.Length - 2);
                ContextDataCode cdc = PolicyContext.LookupCode(name);
                if (cdc == ContextDataCode.UNKNOWN)
                {
                    cd = pgm.UnknownContextsMeta[name];
                    if (cd != null)
                    {
                        if (cd.Ot == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.pushucs_m(name));
                        }
                        else
                        {
                            commands.Add(new ExprVM.pushucs(name));
                        }
                    }
                }
                else
                {
                    cd = pgm.ContextsMeta[cdc];
                    if (cd.Ot == OccurenceType.MULTIPLE)
                    {
                        commands.Add(new ExprVM.pushcs_m(cdc));
                    }
                    else
                    {
                        commands.Add(new ExprVM.pushcs(cdc));
                    }
                }
                dt = cd.Dt;
                ot = cd.Ot;
            }
            else if (currentArg.Type == ArgType.STRING_LITERAL)
            {
                // Only the outer quotes are removed: "'abc'" becomes "abc".
                string s = currentArg.Text.Substring(1, currentArg.Text.Length - 2);
                // Escape mapping through PolicyGrid.MapEscapedCharFromString runs only when the
                // grid metadata sets MayHaveReservedChars; otherwise the literal text is pushed
                // unchanged.
                if (pgm.MayHaveReservedChars)
                {
                    commands.Add(new ExprVM.pushls(PolicyGrid.MapEscapedCharFromString(s)));
                }
                else
                {
                    commands.Add(new ExprVM.pushls(s));
                }
            }
            return errorCode;
        }


        /// <summary>
        /// Boolean counterpart of the helpers above. Nested results are pushed with pushrb or
        /// pushrb_m, contexts with pushcb or pushucb (or their _m forms), and literals with pushlb.
        /// For nested calls and contexts the reported type is the actual one, not forced to
        /// BOOLEAN; IF relies on that to check its condition.
        /// </summary>
        private static int CodeGenBoolArg_Stack(PolicyGridMetadata pgm, int currentArgNum, ExprArgument currentArg, ref System.Collections.Generic.List<ExprVM.ExprCommand> commands, out GridColumnDataType dt, out OccurenceType ot)
        {
            int errorCode = 0;
            dt = GridColumnDataType.BOOLEAN;
            ot = OccurenceType.SINGLE;
            if (currentArg.Type == ArgType.EXPRESSION)
            {
                commands.AddRange(Parse_Stack(currentArg.Text, pgm, out dt, out ot, out errorCode));
                if (ot == OccurenceType.MULTIPLE)
                {
                    commands.Add(new ExprVM.pushrb_m());
                }
                else
                {
                    commands.Add(new ExprVM.pushrb());
                }
            }
            else if (currentArg.Type == ArgType.CONTEXT_NAME)
            {
                ContextDetails cd;
                string name = currentArg.Text.Substring(1, currentArg.Text.Length - 2);
                ContextDataCode cdc = PolicyContext.LookupCode(name);
                if (cdc == ContextDataCode.UNKNOWN)
                {
                    cd = pgm.UnknownContextsMeta[name];
                    if (cd != null)
                    {
                        if (cd.Ot == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.pushucb_m(name));
                        }
                        else
                        {
                            commands.Add(new ExprVM.pushucb(name));
                        }
                    }
                }
                else
                {
                    cd = pgm.ContextsMeta[cdc];
                    if (cd.Ot == OccurenceType.MULTIPLE)
                    {
                        commands.Add(new ExprVM.pushcb_m(cdc));
                    }
                    else
                    {
                        commands.Add(new ExprVM.pushcb(cdc));
                    }
                }
                dt = cd.Dt;
                ot = cd.Ot;
            }
            else if (currentArg.Type == ArgType.BOOL_LITERAL)
            {
                bool arg = false;
                // bool.TryParse accepts "true" and "false" in any letter case, which matches the
                // case-insensitive test in DetermineArgType, so "TRUE" pushes true.
                bool.TryParse(currentArg.Text, out arg);
                commands.Add(new ExprVM.pushlb(arg));
            }
            return errorCode;
        }

        /// <summary>
        /// Emits a push for an argument whose type comes from the argument itself. For nested calls
        /// and contexts, the reported type picks a command family: STRING, DATE and DATE_TIME share
        /// the string commands, while INT, DECIMAL and BOOLEAN each have their own. Each family has
        /// single and _m forms. Literals set dt from their ArgType. Callers such as EQUALS and the
        /// arithmetic functions use the returned dt to choose the operator command.
        /// </summary>
        private static int CodeGenAnyTypeArg_Stack(PolicyGridMetadata pgm, int currentArgNum, ExprArgument currentArg, ref System.Collections.Generic.List<ExprVM.ExprCommand> commands, out GridColumnDataType dt, out OccurenceType ot)
        {
            int errorCode = 0;
            dt = GridColumnDataType.STRING;
            ot = OccurenceType.SINGLE;
            switch (currentArg.Type)
            {
                case ArgType.EXPRESSION:
                    commands.AddRange(Parse_Stack(currentArg.Text, pgm, out dt, out ot, out errorCode));
                    // A result type outside these cases matches no label and pushes nothing, but
                    // the nested call's commands stay in the list.
                    switch ((GridColumnDataTypeEnum)dt)
                    {
                        case GridColumnDataTypeEnum.STRING:
                        case GridColumnDataTypeEnum.DATE:
                        case GridColumnDataTypeEnum.DATE_TIME:
                            if (ot == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.pushrs_m());
                            }
                            else
                            {
                                commands.Add(new ExprVM.pushrs());
                            }
                            break;
                        case GridColumnDataTypeEnum.INT:
                            if (ot == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.pushri_m());
                            }
                            else
                            {
                                commands.Add(new ExprVM.pushri());
                            }
                            break;
                        case GridColumnDataTypeEnum.DECIMAL:
                            if (ot == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.pushrd_m());
                            }
                            else
                            {
                                commands.Add(new ExprVM.pushrd());
                            }
                            break;
                        case GridColumnDataTypeEnum.BOOLEAN:
                            if (ot == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.pushrb_m());
                            }
                            else
                            {
                                commands.Add(new ExprVM.pushrb());
                            }
                            break;
                    }
                    break;
                case ArgType.CONTEXT_NAME:
                    ContextDetails cd;
                    string name = currentArg.Text.Substring(1, currentArg.Text.Length - 2);
                    ContextDataCode cdc = PolicyContext.LookupCode(name);
                    if (cdc == ContextDataCode.UNKNOWN)
                    {
                        // An unknown name is pushed by name only when UnknownContextsMeta has an
                        // entry for it, and dt/ot below are read from that entry.
                        cd = pgm.UnknownContextsMeta[name];
                        if (cd != null)
                        {
                            switch ((GridColumnDataTypeEnum)cd.Dt)
                            {
                                case GridColumnDataTypeEnum.STRING:
                                case GridColumnDataTypeEnum.DATE:
                                case GridColumnDataTypeEnum.DATE_TIME:
                                    if (cd.Ot == OccurenceType.MULTIPLE)
                                    {
                                        commands.Add(new ExprVM.pushucs_m(name));
                                    }
                                    else
                                    {
                                        commands.Add(new ExprVM.pushucs(name));
                                    }
                                    break;
                                case GridColumnDataTypeEnum.INT:
                                    if (cd.Ot == OccurenceType.MULTIPLE)
                                    {
                                        commands.Add(new ExprVM.pushuci_m(name));
                                    }
                                    else
                                    {
                                        commands.Add(new ExprVM.pushuci(name));
                                    }
                                    break;
                                case GridColumnDataTypeEnum.DECIMAL:
                                    if (cd.Ot == OccurenceType.MULTIPLE)
                                    {
                                        commands.Add(new ExprVM.pushucd_m(name));
                                    }
                                    else
                                    {
                                        commands.Add(new ExprVM.pushucd(name));
                                    }
                                    break;
                                case GridColumnDataTypeEnum.BOOLEAN:
                                    if (cd.Ot == OccurenceType.MULTIPLE)
                                    {
                                        commands.Add(new ExprVM.pushucb_m(name));
                                    }
                                    else
                                    {
                                        commands.Add(new ExprVM.pushucb(name));
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        cd = pgm.ContextsMeta[cdc];
                        switch ((GridColumnDataTypeEnum)cd.Dt)
                        {
                            case GridColumnDataTypeEnum.STRING:
                            case GridColumnDataTypeEnum.DATE:
                            case GridColumnDataTypeEnum.DATE_TIME:
                                if (cd.Ot == OccurenceType.MULTIPLE)
                                {
                                    commands.Add(new ExprVM.pushcs_m(cdc));
                                }
                                else
                                {
                                    commands.Add(new ExprVM.pushcs(cdc));
                                }
                                break;
                            
                            case GridColumnDataTypeEnum.INT:
                                if (cd.Ot == OccurenceType.MULTIPLE)
                                {
                                    commands.Add(new ExprVM.pushci_m(cdc));
                                }
                                else
                                {
                                    commands.Add(new ExprVM.pushci(cdc));
                                }
                                break;
                            case GridColumnDataTypeEnum.DECIMAL:
                                if (cd.Ot == OccurenceType.MULTIPLE)
                                {
                                    commands.Add(new ExprVM.pushcd_m(cdc));
                                }
                                else
                                {
                                    commands.Add(new ExprVM.pushcd(cdc));
                                }
                                break;
                            case GridColumnDataTypeEnum.BOOLEAN:
                                if (cd.Ot == OccurenceType.MULTIPLE)
                                {
                                    commands.Add(new ExprVM.pushcb_m(cdc));
                                }
                                else
                                {
                                    commands.Add(new ExprVM.pushcb(cdc));
                                }
                                break;
                        }
                    }
                    dt = cd.Dt;
                    ot = cd.Ot;
                    break;
                case ArgType.STRING_LITERAL:
                    string s = currentArg.Text.Substring(1, currentArg.Text.Length - 2);
                    if (pgm.MayHaveReservedChars)
                    {
                        commands.Add(new ExprVM.pushls(PolicyGrid.MapEscapedCharFromString(s)));
                    }
                    else
                    {
                        commands.Add(new ExprVM.pushls(s));
                    }
                    // A string literal reports STRING/SINGLE however it was escaped.
                    dt = GridColumnDataType.STRING;
                    break;
                case ArgType.INT_LITERAL:
                case ArgType.NUMERIC_LITERAL:
                    int intArg = 0;
                    // "-7" pushes pushli(-7) with dt INT; NUMERIC_LITERAL is handled the same way.
                    int.TryParse(currentArg.Text, out intArg);
                    commands.Add(new ExprVM.pushli(intArg));
                    dt = GridColumnDataType.INT;
                    break;
                case ArgType.DECIMAL_LITERAL:
                    decimal decArg = new decimal();
                    // The text is parsed with NumberStyles.Any and the grid's culture, while
                    // DetermineArgType chose DECIMAL_LITERAL by looking for '.'. For example,
                    // "2.50" pushes 2.50 when that culture uses '.' as its decimal separator. A
                    // failed parse leaves 0.
                    decimal.TryParse(currentArg.Text, NumberStyles.Any, PolicyGrid.GetCultureInfo(), out decArg);
                    commands.Add(new ExprVM.pushld(decArg));
                    dt = GridColumnDataType.DECIMAL;
                    break;
                case ArgType.DATE_LITERAL:
                    // A date literal is pushed as its raw text but reported as DATE, which leads
                    // callers to pick the string-family commands for it.
                    commands.Add(new ExprVM.pushls(currentArg.Text));
                    dt = GridColumnDataType.DATE;
                    break; 
                case ArgType.BOOL_LITERAL:
                    bool boolArg = false;
                    bool.TryParse(currentArg.Text, out boolArg);
                    commands.Add(new ExprVM.pushlb(boolArg));
                    dt = GridColumnDataType.BOOLEAN;
                    break;
            }
            return errorCode;
        }
        /// <summary>
        /// Compiles one call of the form NAME(arg, ...) and returns its commands; dt and ot
        /// describe the value left by the last command. The name is the text before the first '('
        /// and the arguments lie between that '(' and the last ')', so nested calls stay whole
        /// inside a single argument. Names match case-insensitively. An unknown name, or a '(' at
        /// position 0, emits nothing and reports STRING/SINGLE. Every recognized branch reads
        /// argList, so it needs non-empty argument text.
        /// </summary>
        private static System.Collections.Generic.List<ExprVM.ExprCommand> Parse_Stack(string expression, PolicyGridMetadata pgm, out GridColumnDataType dt, out OccurenceType ot, out int errorCode)
        {
            errorCode = 0;
            dt = GridColumnDataType.STRING;
            ot = OccurenceType.SINGLE;
            System.Collections.Generic.List<ExprVM.ExprCommand> commands = new System.Collections.Generic.List<ExprVM.ExprCommand>();
            ExprArgument[] argList = null;
            string expressionName = null;
            int startPos = 0;

            int openParen = expression.IndexOf('(');
            int closeParen = expression.LastIndexOf(')');
            // For "NOT({A})", openParen is 3 and closeParen is 7, giving length 3 and the text
            // "{A}". With no parentheses both indexes are -1, the length is -1, and argList stays
            // null.
            int argListLen = closeParen - openParen - 1;
            if (argListLen > 0)
            {
                string argStr = expression.Substring(openParen + 1, argListLen);
                // Trim all the strings: this avoids the trailing character of the LHS showing up as part of the string in compares.
                argList = QuoteSafeSplit(expression.Substring(openParen + 1, argListLen), ',');
            }

            if (openParen > startPos)
            {
                // The name is taken untrimmed, so " AND(...)" does not match "AND". The splitter
                // trims arguments, so nested calls arrive without leading spaces.
                expressionName = expression.Substring(startPos, openParen - startPos);
            }

            // SubString compiles only with exactly three arguments; any other count emits nothing.
            if (String.Equals(expressionName, "SubString", StringComparison.OrdinalIgnoreCase))
            {
                // If all 3 args are literals we can use a fast version
                if (argList.Count() == 3)
                {
                    // Fast path: SubString({Name}, 0, 3) becomes a single substcll(code, 0, 3), or
                    // substull by name for an unknown context. Both integers are carried inside
                    // the command instead of being pushed. A multi-valued context uses the _m form
                    // and reports MULTIPLE.
                    if (argList[0].Type == ArgType.CONTEXT_NAME && argList[1].Type == ArgType.INT_LITERAL && argList[2].Type == ArgType.INT_LITERAL)
                    {
                        int startIndex = 0, length = 0;
                        int.TryParse(argList[1].Text, out startIndex);
                        int.TryParse(argList[2].Text, out length);
                        string name = argList[0].Text.Substring(1, argList[0].Text.Length - 2);
                        ContextDataCode cdc = PolicyContext.LookupCode(name);
                        if (cdc == ContextDataCode.UNKNOWN)
                        {
                            // An unknown name that is missing from UnknownContextsMeta emits no
                            // command on this path.
                            ContextDetails cd = pgm.UnknownContextsMeta[name];
                            if (cd != null)
                            {
                                if (cd.Ot == OccurenceType.MULTIPLE)
                                {
                                    commands.Add(new ExprVM.substull_m(name, startIndex, length));
                                    ot = OccurenceType.MULTIPLE;
                                }
                                else
                                {
                                    commands.Add(new ExprVM.substull(name, startIndex, length));
                                }
                            }
                        }
                        else
                        {
                            ContextDetails cd = pgm.ContextsMeta[cdc];
                            if (cd.Ot == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.substcll_m(cdc, startIndex, length));
                                ot = OccurenceType.MULTIPLE;
                            }
                            else
                            {
                                commands.Add(new ExprVM.substcll(cdc, startIndex, length));
                            }
                        }
                    }
                    else
                    {
                        // General path: the string operand is pushed first, then the start and the
                        // length, then substr_Stack or its _m form. The integer helpers overwrite
                        // ot, so the result's occurrence is restored from the string operand's
                        // argOt. errorCode keeps only the last helper's value.
                        OccurenceType argOt;
                        int currentArgNum = 0;
                        errorCode = CodeGenStringArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt, out argOt);
                        currentArgNum++;
                        errorCode = CodeGenIntArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt, out ot);
                        currentArgNum++;
                        errorCode = CodeGenIntArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt, out ot);
                        if (argOt == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.substr_m_Stack());
                        }
                        else
                        {
                            commands.Add(new ExprVM.substr_Stack());
                        }
                        ot = argOt;
                    }
                    // Both paths report a string result.
                    dt = GridColumnDataType.STRING;
                }
            }
            else if (String.Equals(expressionName, "OR", StringComparison.OrdinalIgnoreCase))
            {
                // Each operand is compiled as a boolean, in order. boolCount counts single-valued
                // operands, multiCount counts multi-valued ones, and both counts are passed to
                // orboolStack. Example: OR({A}, {B}, NOT({C})) with only A multi-valued gives
                // boolCount 2 and multiCount 1, so orboolStack(2, 1). The loop stops at the first
                // positive errorCode, and then no OR command is added.
                if (argList.Count() >= 1)
                {
                    int currentArgNum = 0;
                    int boolCount = 0;
                    int multiCount = 0;
                    foreach (ExprArgument arg in argList)
                    {
                        errorCode = CodeGenBoolArg_Stack(pgm, currentArgNum, arg, ref commands, out dt, out ot);
                        if (ot == OccurenceType.MULTIPLE)
                        {
                            multiCount++;
                        }
                        else
                        {
                            boolCount++;
                        }
                        currentArgNum++;
                        if (errorCode > 0)
                        {
                            break;
                        }
                    }
                    if (errorCode == 0)
                    {
                        commands.Add(new ExprVM.orboolStack(boolCount, multiCount));
                    }
                    // The result is reported as BOOLEAN/SINGLE even when an error suppressed the
                    // OR command.
                    dt = GridColumnDataType.BOOLEAN;
                    ot = OccurenceType.SINGLE;
                }
            }
            else if (String.Equals(expressionName, "AND", StringComparison.OrdinalIgnoreCase))
            {
                // Same counting and error handling as OR, ending in andboolStack(boolCount,
                // multiCount); AND({X}, TRUE) with both single-valued gives andboolStack(2, 0).
                if (argList.Count() >= 1)
                {
                    int currentArgNum = 0;
                    int boolCount = 0;
                    int multiCount = 0;
                    foreach (ExprArgument arg in argList)
                    {
                        errorCode = CodeGenBoolArg_Stack(pgm, currentArgNum, arg, ref commands, out dt, out ot);
                        if (ot == OccurenceType.MULTIPLE)
                        {
                            multiCount++;
                        }
                        else
                        {
                            boolCount++;
                        }
                        currentArgNum++;
                        if (errorCode > 0)
                        {
                            break;
                        }
                    }
                    if (errorCode == 0)
                    {
                        commands.Add(new ExprVM.andboolStack(boolCount, multiCount));
                    }
                    dt = GridColumnDataType.BOOLEAN;
                    ot = OccurenceType.SINGLE;
                }
            }
            else if (String.Equals(expressionName, "NOT", StringComparison.OrdinalIgnoreCase))
            {
                // NOT takes exactly one operand. On error no not command is added, and dt/ot stay
                // as the operand reported them.
                if (argList.Count() == 1)
                {
                    int currentArgNum = 0;
                    errorCode = CodeGenBoolArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt, out ot);
                    if (errorCode == 0)
                    {
                        commands.Add(new ExprVM.notboolStack());
                        dt = GridColumnDataType.BOOLEAN;
                        ot = OccurenceType.SINGLE;
                    }
                }
            }
            else if (String.Equals(expressionName, "EQUALS", StringComparison.OrdinalIgnoreCase))
            {
                // Both operands are pushed in order. The second call overwrites dt, so only the
                // second operand's type picks the comparison command: EQUALS({Age}, 18) uses
                // equalsiStack because 18 is INT. errorCode likewise reflects only the second
                // operand.
                if (argList.Count() == 2)
                {
                    int currentArgNum = 0;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt, out ot);
                    currentArgNum++;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt, out ot);
                    switch ((GridColumnDataTypeEnum)dt)
                    {
                        case GridColumnDataTypeEnum.STRING:
                        case GridColumnDataTypeEnum.DATE:
                        case GridColumnDataTypeEnum.DATE_TIME:
                            commands.Add(new ExprVM.equalssStack());
                            break;
                        case GridColumnDataTypeEnum.INT:
                            commands.Add(new ExprVM.equalsiStack());
                            break;
                        case GridColumnDataTypeEnum.DECIMAL:
                            commands.Add(new ExprVM.equalsdStack());
                            break;
                        case GridColumnDataTypeEnum.BOOLEAN:
                            commands.Add(new ExprVM.equalsbStack());
                            break;
                    }
                    dt = GridColumnDataType.BOOLEAN;
                    ot = OccurenceType.SINGLE;
                }
            }
            else if (String.Equals(expressionName, "IF", StringComparison.OrdinalIgnoreCase))
            {
                // The condition and then both branch values are pushed in that order. A typed if
                // command is added only when the condition reports BOOLEAN and both branches agree
                // on type and occurrence; IF({Flag}, 1, 2) gives ifiStack with dt INT. If the
                // check fails, the operand commands remain without an if command, and dt/ot stay
                // STRING/SINGLE.
                if (argList.Count() == 3)
                {
                    int currentArgNum = 0;
                    GridColumnDataType tempDt, dt1, dt2;
                    OccurenceType tempOt, ot1, ot2;
                    errorCode = CodeGenBoolArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out tempDt, out tempOt);
                    currentArgNum++;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt1, out ot1);
                    currentArgNum++;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out dt2, out ot2);
                    if (tempDt == GridColumnDataType.BOOLEAN && dt1 == dt2 && ot1 == ot2)
                    {
                        dt = dt1;
                        ot = ot1;
                        // Multi-valued branches use the _m forms, and DATE and DATE_TIME share the
                        // string form.
                        if (ot == OccurenceType.MULTIPLE)
                        {
                            switch ((GridColumnDataTypeEnum)dt)
                            {
                                case GridColumnDataTypeEnum.STRING:
                                case GridColumnDataTypeEnum.DATE:
                                case GridColumnDataTypeEnum.DATE_TIME:
                                    commands.Add(new ExprVM.ifs_mStack());
                                    break;
                                case GridColumnDataTypeEnum.INT:
                                    commands.Add(new ExprVM.ifi_mStack());
                                    break;
                                case GridColumnDataTypeEnum.DECIMAL:
                                    commands.Add(new ExprVM.ifd_mStack());
                                    break;
                                case GridColumnDataTypeEnum.BOOLEAN:
                                    commands.Add(new ExprVM.ifb_mStack());
                                    break;
                            }
                        }
                        else
                        {
                            switch ((GridColumnDataTypeEnum)dt)
                            {
                                case GridColumnDataTypeEnum.STRING:
                                case GridColumnDataTypeEnum.DATE:
                                case GridColumnDataTypeEnum.DATE_TIME:
                                    commands.Add(new ExprVM.ifsStack());
                                    break;
                                case GridColumnDataTypeEnum.INT:
                                    commands.Add(new ExprVM.ifiStack());
                                    break;
                                case GridColumnDataTypeEnum.DECIMAL:
                                    commands.Add(new ExprVM.ifdStack());
                                    break;
                                case GridColumnDataTypeEnum.BOOLEAN:
                                    commands.Add(new ExprVM.ifbStack());
                                    break;
                            }
                        }
                    }
                }
            }
            else if (String.Equals(expressionName, "ONE_OF", StringComparison.OrdinalIgnoreCase))
            {
                // Arguments should be of the same type and there should be N of them
                if (argList.Count() >= 2)
                {
                    // The first argument is the value being tested and is not counted. The
                    // candidates after it are counted by occurrence and passed to the one_of
                    // command chosen by the second argument's type. Example: ONE_OF({State}, 'CA',
                    // 'NY', {Regions}) with Regions a multi-valued STRING context gives
                    // one_ofsStack(2, 1). The first argument's type is never compared with the
                    // candidates'.
                    int currentArgNum = 0;
                    int boolCount = 0;
                    int multiCount = 0;
                    GridColumnDataType tempDt1, tempDt2;
                    OccurenceType tempOt1, tempOt2;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out tempDt1, out tempOt1);
                    currentArgNum++;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out tempDt2, out tempOt2);
                    if (tempOt2 == OccurenceType.MULTIPLE)
                    {
                        multiCount++;
                    }
                    else
                    {
                        boolCount++;
                    }
                    for (int i = 2; i < argList.Length; i++)
                    {
                        GridColumnDataType tempDt3;
                        OccurenceType tempOt3;
                        errorCode = CodeGenAnyTypeArg_Stack(pgm, i, argList[i], ref commands, out tempDt3, out tempOt3);
                        if (tempOt3 == OccurenceType.MULTIPLE)
                        {
                            multiCount++;
                        }
                        else
                        {
                            boolCount++;
                        }
                        // The scan stops after the first candidate whose type differs from the
                        // second argument's type. That candidate has already been pushed and
                        // counted, and later ones are not compiled: ONE_OF(x, 'a', 1, 'b') ends
                        // with counts (2, 0).
                        if (tempDt3 != tempDt2)
                        {
                            break;
                        }
                    }
                    // errorCode here comes only from the last argument compiled.
                    if (errorCode == 0)
                    {
                        dt = GridColumnDataType.BOOLEAN;
                        ot = OccurenceType.SINGLE;
                        switch ((GridColumnDataTypeEnum)tempDt2)
                        {
                            case GridColumnDataTypeEnum.STRING:
                            case GridColumnDataTypeEnum.DATE:
                            case GridColumnDataTypeEnum.DATE_TIME:
                                commands.Add(new ExprVM.one_ofsStack(boolCount, multiCount));
                                break;
                            case GridColumnDataTypeEnum.INT:
                                commands.Add(new ExprVM.one_ofiStack(boolCount, multiCount));
                                break;
                            case GridColumnDataTypeEnum.DECIMAL:
                                commands.Add(new ExprVM.one_ofdStack(boolCount, multiCount));
                                break;
                            case GridColumnDataTypeEnum.BOOLEAN:
                                commands.Add(new ExprVM.one_ofbStack(boolCount, multiCount));
                                break;
                        }
                    }
                }
            }
            else if (String.Equals(expressionName, "IS_MISSING", StringComparison.OrdinalIgnoreCase))
            {
                if (argList.Count() == 1)
                {
                    // For a context, a single command is emitted directly from the code or name,
                    // with no separate push of its value. Unknown names take the by-name form
                    // without the UnknownContextsMeta lookup that other context paths perform.
                    if (argList[0].Type == ArgType.CONTEXT_NAME)
                    {
                        string name = argList[0].Text.Substring(1, argList[0].Text.Length - 2);
                        ContextDataCode cdc = PolicyContext.LookupCode(name);
                        if (cdc == ContextDataCode.UNKNOWN)
                        {
                            commands.Add(new ExprVM.is_missingucb(name));
                        }
                        else
                        {
                            commands.Add(new ExprVM.is_missingcb(cdc));
                        }
                        dt = GridColumnDataType.BOOLEAN;
                        ot = OccurenceType.SINGLE;
                    }
                    else
                    {
                        // Any other argument is compiled as a string operand. is_missingsStack is
                        // added only when there was no error and the operand is a single STRING,
                        // such as a literal or a nested call that returns one string. The result
                        // is reported as BOOLEAN/SINGLE either way.
                        errorCode = CodeGenStringArg_Stack(pgm, 0, argList[0], ref commands, out dt, out ot);
                        if (errorCode == 0 && ot == OccurenceType.SINGLE && dt == GridColumnDataType.STRING)
                        {
                            commands.Add(new ExprVM.is_missingsStack());
                        }
                        dt = GridColumnDataType.BOOLEAN;
                        ot = OccurenceType.SINGLE;
                    }
                }
            }
            else if (String.Equals(expressionName, "SUBTRACT", StringComparison.OrdinalIgnoreCase))
            {
                // Two operands are pushed in order, and the command follows their int/decimal mix:
                // INT and INT give INT, and any DECIMAL gives DECIMAL. SUBTRACT(10, 2.5) emits
                // subtractidStack and reports DECIMAL. Any other type mix leaves only the pushes,
                // and dt stays STRING.
                if (argList.Count() == 2)
                {
                    int currentArgNum = 0;
                    GridColumnDataType firstDt = GridColumnDataType.STRING, secondDt = GridColumnDataType.STRING;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out firstDt, out ot);
                    currentArgNum++;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out secondDt, out ot);
                    if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.INT && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.INT)
                    {
                        commands.Add(new ExprVM.subtractiiStack());
                        dt = GridColumnDataType.INT;
                    }
                    else if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.DECIMAL && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.DECIMAL)
                    {
                        commands.Add(new ExprVM.subtractddStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                    else if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.INT && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.DECIMAL)
                    {
                        commands.Add(new ExprVM.subtractidStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                    else if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.DECIMAL && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.INT)
                    {
                        commands.Add(new ExprVM.subtractdiStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                }
                // ot is forced to SINGLE even when the argument count is not two.
                ot = OccurenceType.SINGLE;
            }
            else if (String.Equals(expressionName, "DIVIDE", StringComparison.OrdinalIgnoreCase))
            {
                // Same four int/decimal combinations as SUBTRACT, but the result is always
                // DECIMAL: DIVIDE(7, 2) emits divideiiStack and reports DECIMAL.
                if (argList.Count() == 2)
                {
                    int currentArgNum = 0;
                    GridColumnDataType firstDt = GridColumnDataType.STRING, secondDt = GridColumnDataType.STRING;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out firstDt, out ot);
                    currentArgNum++;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, argList[currentArgNum], ref commands, out secondDt, out ot);
                    if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.INT && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.INT)
                    {
                        commands.Add(new ExprVM.divideiiStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                    else if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.DECIMAL && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.DECIMAL)
                    {
                        commands.Add(new ExprVM.divideddStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                    else if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.INT && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.DECIMAL)
                    {
                        commands.Add(new ExprVM.divideidStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                    else if ((GridColumnDataTypeEnum)firstDt == GridColumnDataTypeEnum.DECIMAL && (GridColumnDataTypeEnum)secondDt == GridColumnDataTypeEnum.INT)
                    {
                        commands.Add(new ExprVM.dividediStack());
                        dt = GridColumnDataType.DECIMAL;
                    }
                }
                ot = OccurenceType.SINGLE;
            }
            else if (String.Equals(expressionName, "ADD", StringComparison.OrdinalIgnoreCase))
            {
                // Takes any number of operands, pushing each in order. A multi-valued DECIMAL
                // operand is followed at once by adddStack_m and pushrd, and a multi-valued INT by
                // addiStack_m and pushri; either way it still counts as one operand. Only INT and
                // DECIMAL operands are counted; other types keep their pushes but add nothing to
                // the counts.
                int count = argList.Count();
                int currentArgNum = 0, decimalCount = 0, intCount = 0;
                foreach (ExprArgument arg in argList)
                {
                    GridColumnDataType tempDt;
                    OccurenceType tempOt;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, arg, ref commands, out tempDt, out tempOt);
                    if (tempDt == GridColumnDataType.DECIMAL)
                    {
                        if (tempOt == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.adddStack_m());
                            commands.Add(new ExprVM.pushrd());
                        }
                        decimalCount++;
                    }
                    else if (tempDt == GridColumnDataType.INT)
                    {
                        if (tempOt == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.addiStack_m());
                            commands.Add(new ExprVM.pushri());
                        }
                        intCount++;
                    }
                    currentArgNum++;
                }
                // ADD(1, 2.5, {Qty}) with Qty a single INT gives intCount 2 and decimalCount 1, so
                // addidStack(2, 1) with DECIMAL. ADD(1, 2) gives addiStack(2) with INT. The final
                // command is added whatever errorCode holds.
                if (decimalCount > 0)
                {
                    dt = GridColumnDataType.DECIMAL;
                    commands.Add(new ExprVM.addidStack(intCount, decimalCount));
                }
                else
                {
                    dt = GridColumnDataType.INT;
                    commands.Add(new ExprVM.addiStack(intCount));
                }
                ot = OccurenceType.SINGLE;
            }
            else if (String.Equals(expressionName, "MULTIPLY", StringComparison.OrdinalIgnoreCase))
            {
                // Mirrors ADD using the multiply commands: MULTIPLY(3, {Rate}) with Rate a single
                // DECIMAL gives multiplyidStack(1, 1) and reports DECIMAL.
                int count = argList.Count();
                int currentArgNum = 0, decimalCount = 0, intCount = 0;
                foreach (ExprArgument arg in argList)
                {
                    GridColumnDataType tempDt;
                    OccurenceType tempOt;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, arg, ref commands, out tempDt, out tempOt);
                    if (tempDt == GridColumnDataType.DECIMAL)
                    {
                        if (tempOt == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.multiplydStack_m());
                            commands.Add(new ExprVM.pushrd());
                        }
                        decimalCount++;
                    }
                    else if (tempDt == GridColumnDataType.INT)
                    {
                        if (tempOt == OccurenceType.MULTIPLE)
                        {
                            commands.Add(new ExprVM.multiplyiStack_m());
                            commands.Add(new ExprVM.pushri());
                        }
                        intCount++;
                    }
                    currentArgNum++;
                }
                if (decimalCount > 0)
                {
                    dt = GridColumnDataType.DECIMAL;
                    commands.Add(new ExprVM.multiplyidStack(intCount, decimalCount));
                }
                else
                {
                    dt = GridColumnDataType.INT;
                    commands.Add(new ExprVM.multiplyiStack(intCount));
                }
                ot = OccurenceType.SINGLE;
            }
            else if (String.Equals(expressionName, "MAX", StringComparison.OrdinalIgnoreCase))
            {
                // Operands are grouped by type: STRING, DATE and DATE_TIME go into ulongCount,
                // while INT, DECIMAL and BOOLEAN each have their own counter. A multi-valued
                // operand is followed at once by its maxXStack_m and a matching push. After the
                // loop, tempDt holds the last operand's type.
                int argCount = argList.Count();
                int currentArgNum = 0, intCount = 0, decimalCount = 0, boolCount = 0, ulongCount = 0;
                GridColumnDataType tempDt = GridColumnDataType.RESERVED;
                bool hasDateTime = false;
                foreach (ExprArgument arg in argList)
                {
                    OccurenceType tempOt;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, arg, ref commands, out tempDt, out tempOt);
                    switch ((GridColumnDataTypeEnum)tempDt)
                    {
                        case GridColumnDataTypeEnum.DATE_TIME:
                            hasDateTime = true;
                            // DATE_TIME sets the flag and then shares the STRING/DATE handling
                            // through goto case.
                            goto case GridColumnDataTypeEnum.DATE;
                        case GridColumnDataTypeEnum.STRING:
                        case GridColumnDataTypeEnum.DATE:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.maxsStack_m());
                                commands.Add(new ExprVM.pushrs());
                            }
                            ulongCount++;
                            break;
                        case GridColumnDataTypeEnum.INT:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.maxiStack_m());
                                commands.Add(new ExprVM.pushri());
                            }
                            intCount++;
                            break;
                        case GridColumnDataTypeEnum.DECIMAL:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.maxdStack_m());
                                commands.Add(new ExprVM.pushrd());
                            }
                            decimalCount++;
                            break;
                        case GridColumnDataTypeEnum.BOOLEAN:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.maxbStack_m());
                                commands.Add(new ExprVM.pushrb());
                            }
                            boolCount++;
                            break;
                    }
                    currentArgNum++;
                }
                // DECIMAL takes precedence over INT, and maxidStack carries both counts. The
                // BOOLEAN and string-group checks run independently afterwards, so a mix of INT
                // and BOOLEAN emits maxiStack and then maxbStack, and the later dt wins. For the
                // string group, dt is the last operand's type, and any DATE_TIME operand forces
                // DATE_TIME: MAX({D1}, {D2}) with DATE_TIME and DATE gives maxsStack(2) and
                // DATE_TIME.
                if (decimalCount > 0)
                {
                    dt = GridColumnDataType.DECIMAL;
                    commands.Add(new ExprVM.maxidStack(intCount, decimalCount));
                }
                else if (intCount > 0)
                {
                    dt = GridColumnDataType.INT;
                    commands.Add(new ExprVM.maxiStack(intCount));
                }
                if (boolCount > 0)
                {
                    dt = GridColumnDataType.BOOLEAN;
                    commands.Add(new ExprVM.maxbStack(boolCount));
                }
                if (ulongCount > 0)
                {
                    dt = tempDt;
                    commands.Add(new ExprVM.maxsStack(ulongCount));
                }
                if (hasDateTime)
                {
                    dt = GridColumnDataType.DATE_TIME;
                }
                ot = OccurenceType.SINGLE;
            }
            else if (String.Equals(expressionName, "MIN", StringComparison.OrdinalIgnoreCase))
            {
                // Mirrors MAX with the min commands, using the same type groups, DATE_TIME flag
                // and final-command order.
                int argCount = argList.Count();
                int currentArgNum = 0, intCount = 0, decimalCount = 0, boolCount = 0, ulongCount = 0;
                GridColumnDataType tempDt = GridColumnDataType.RESERVED;
                bool hasDateTime = false;
                foreach (ExprArgument arg in argList)
                {
                    OccurenceType tempOt;
                    errorCode = CodeGenAnyTypeArg_Stack(pgm, currentArgNum, arg, ref commands, out tempDt, out tempOt);
                    switch ((GridColumnDataTypeEnum)tempDt)
                    {
                        case GridColumnDataTypeEnum.DATE_TIME:
                            hasDateTime = true;
                            goto case GridColumnDataTypeEnum.DATE;
                        case GridColumnDataTypeEnum.STRING:
                        case GridColumnDataTypeEnum.DATE:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.minsStack_m());
                                commands.Add(new ExprVM.pushrs());
                            }
                            ulongCount++;
                            break;
                        case GridColumnDataTypeEnum.INT:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.miniStack_m());
                                commands.Add(new ExprVM.pushri());
                            }
                            intCount++;
                            break;
                        case GridColumnDataTypeEnum.DECIMAL:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.mindStack_m());
                                commands.Add(new ExprVM.pushrd());
                            }
                            decimalCount++;
                            break;
                        case GridColumnDataTypeEnum.BOOLEAN:
                            if (tempOt == OccurenceType.MULTIPLE)
                            {
                                commands.Add(new ExprVM.minbStack_m());
                                commands.Add(new ExprVM.pushrb());
                            }
                            boolCount++;
                            break;
                    }
                    currentArgNum++;
                }
                // Same precedence as MAX: MIN(4, 2.5) gives minidStack(1, 1) with DECIMAL, and
                // MIN(4, 2) gives miniStack(2) with INT.
                if (decimalCount > 0)
                {
                    dt = GridColumnDataType.DECIMAL;
                    commands.Add(new ExprVM.minidStack(intCount, decimalCount));
                }
                else if (intCount > 0)
                {
                    dt = GridColumnDataType.INT;
                    commands.Add(new ExprVM.miniStack(intCount));
                }
                if (boolCount > 0)
                {
                    dt = GridColumnDataType.BOOLEAN;
                    commands.Add(new ExprVM.minbStack(boolCount));
                }
                if (ulongCount > 0)
                {
                    dt = tempDt;
                    commands.Add(new ExprVM.minsStack(ulongCount));
                }
                if (hasDateTime)
                {
                    dt = GridColumnDataType.DATE_TIME;
                }
                ot = OccurenceType.SINGLE;
            }
            // The list is empty when the name is unrecognized or when a fixed-count function gets
            // the wrong number of arguments.
            return commands;
        }
    }
}
