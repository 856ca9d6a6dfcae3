/*
 * Interprets a token file whose lines each hold a source line number, a token name and an optional
 * lexeme. consume re-reads the file from the start on every call to fetch record number iptr, and
 * vommit steps that index back by one record. A recursive-descent parser walks statements,
 * declarations, assignments, conditionals and print statements, evaluating expressions as it goes
 * and storing values in a chain of scopes. Conditional branches are always parsed, but the
 * skipping flag suppresses assignments and output in the branch not chosen. At the end the
 * accumulated output is written to a .moepl file next to the input, and the console reports
 * whether any syntax error was recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Interpreter
{
    /// <summary>
    /// Holds all parser and interpreter state as instance fields; the constructor runs the whole
    /// job, so creating an instance is enough to process a file.
    /// </summary>
    class Program
    {
        /*Keep track to prevent repeats*/
        String token;
        /// <summary>
        /// Token name and lexeme of the current record; every grammar method inspects these after
        /// the most recent consume call.
        /// </summary>
        String lexeme;
        /// <summary>
        /// Opened only to confirm that the file can be opened and closed at once; consume reopens
        /// the file by mlxName on each call.
        /// </summary>
        FileStream mlxFile; /*The compiled input moe file*/
        String mlxName;
        /// <summary>
        /// Set when a read leaves the reader at end of stream; consume then returns an empty token
        /// and lexeme without reading, and vommit clears it.
        /// </summary>
        bool atEnd;
        /// <summary>
        /// headScope is the outermost block scope and currScope the innermost open one; headVar and
        /// currVar are the first and last variables of currScope, where addVar appends.
        /// </summary>
        ScopeList headScope;
        ScopeList currScope;
        VarList headVar;
        VarList currVar;

        static void Main(string[] args)
        {
            // The constructor prompts for the file, parses and interprets it and writes the
            // output, so nothing more is needed before waiting for a key.
            Program p = new Program();

            System.Console.ReadKey();
        }

        public int sentence = 0;
        /// <summary>
        /// Text produced by print statements; program() writes it out after parsing, turning
        /// backslash-n and backslash-t pairs into a newline and a tab.
        /// </summary>
        String programOutput = "";
        /// <summary>
        /// One-based index of the next record consume will read; after a call, the current token is
        /// record iptr - 1.
        /// </summary>
        int iptr = 1;
        /// <summary>
        /// negated and tilde carry a pending unary minus or NOT from where it is read to the atom
        /// it applies to; S clears them at the start of each statement.
        /// </summary>
        bool negated = false;
        bool tilde = false;
        bool success = true;
        /// <summary>
        /// iLn is the line number from the last record read; iLnLast is the value iLn held when
        /// consume began, and it is the line that error reports.
        /// </summary>
        int iLn = 1;
        int iLnLast = 1;
        bool iConst = false;
        /// <summary>
        /// True while inside a conditional branch that is not taken; addValue and write then leave
        /// variables and output unchanged.
        /// </summary>
        bool skipping = false;

        public Program()
        {
	        //Accesses Scanner's Output "[File name].mlx"
	        try
	        {
	            Console.WriteLine("Enter Compiled Moefile: ");
	            mlxName = Console.ReadLine();
	            // Any exception here, not only a missing file, ends the constructor with the same
	            // message.
	            mlxFile = new FileStream(mlxName, FileMode.Open);
	        }
	        catch(Exception)
	        {
	            Console.WriteLine("FILE NOT FOUND.\nPROGRAM EXIT.");
	            return;
	        }

	        Console.WriteLine("STARTING SYNTAX ANALYSIS\n");
	        mlxFile.Close();

	        // consume must run before program so that the first token and lexeme are loaded.
	        consume();
	        program();

            Console.Write("\nProgram parsing : ");
            if (success)
                Console.WriteLine("Sucessful");
            else
                Console.WriteLine("FAILED");
            Console.ReadLine();
        }

        /* Error function for syntax errors*/
        void error(String mess)
        {
            // Recording the failure lets parsing continue and collect further errors; only the
            // final report reads success.
            success = false;

            Console.Write("Line " + iLnLast + " ERROR MESSAGE: " + mess + "\n");
        }

        void vommit() //Take back the last token!!
        {
            // The current token is record iptr - 1, so lowering iptr by two and consuming once
            // reloads the record before it. Example: at record 5, iptr is 6; it becomes 4, and
            // consume reads record 4 and leaves iptr at 5.
            iptr -= 2;

            // Cleared so that consume actually reads when the step back happens at end of stream.
            atEnd = false;
            consume();
        }

        void consume()
        {
	        if(atEnd)
	        {
	            token = "";
	            lexeme = "";
	            return;
	        }
	        //Pays no mind if input is inaccurate.
	        StreamReader mlxFileCopy;
	        try
	        {
	            // The file is reopened and read from the start on each call, so the cost of a call
	            // grows with iptr.
	            mlxFileCopy = new StreamReader(mlxName);
	        }
	        catch(Exception)
	        {
	            Console.WriteLine("\nERROR READING .mlx FILE.");
	            return;
	        }

	        //Parse moef, pointer actually goes in STDIN pointer order
	        int workingptr = 0;
	        iLnLast = iLn;
	        // Reads iptr records in order, overwriting token and lexeme each time, so the values
	        // left are those of record iptr.
	        while(workingptr < iptr)
	        {
	            //Watch for enters. Read them all
	            while(mlxFileCopy.Peek() == 13 || mlxFileCopy.Peek() == 10)
	            {
	                mlxFileCopy.Read();
	            }
	            //Numeric Data

	            String swap = "";
	            do
	            {
	                swap += (char)mlxFileCopy.Read();
	            } while (!(mlxFileCopy.Peek() == 32 || mlxFileCopy.EndOfStream));
                try
                {
                    // A first field that is not an integer leaves iLn at its previous value.
                    iLn = int.Parse(swap);
                }
                catch (Exception)
                {
                }
	            while (mlxFileCopy.Peek() == ' ' && !mlxFileCopy.EndOfStream) //Get the first token
	            {
	                mlxFileCopy.Read();
	            }
	            //Data
	            swap = "";
	            do
	            {
	                swap += (char)mlxFileCopy.Read();
	            } while (!(mlxFileCopy.Peek() == 32 || mlxFileCopy.EndOfStream));
	            token = swap;

	            while (mlxFileCopy.Peek() == ' ' && !mlxFileCopy.EndOfStream) //Get the second token
	            {
	                mlxFileCopy.Read();
	            }
	            //Data
	            swap = "";
	            // A string literal may contain spaces, so it is read from its opening character up
	            // to the next single quote, with both quotes kept; write strips them later.
	            if (token == "STRING_LITERAL")
	            {
	                lexeme = "";
	                char c = (char)mlxFileCopy.Read();
	                swap = swap + c;
	                while(true)
	                {
                        c = (char)mlxFileCopy.Read();
                        swap += c;
                        if (c == '\'')
	                        break;
	                }
	                lexeme = swap;
	                // Discards the one character that follows the closing quote.
	                mlxFileCopy.Read();
	            }
	            else
	            {
	                // Other lexemes run to the carriage return or end of stream, so the lexeme is
	                // empty when the record has no third field.
	                while (true)
	                {
	                    if (mlxFileCopy.Peek() == '\r' || mlxFileCopy.EndOfStream)
	                        break;
	                    swap += (char)mlxFileCopy.Read();
	                }
	                lexeme = swap;
	            }
	            workingptr++;
	        }

	        // The record just read stays current; only later calls see atEnd and return empty
	        // values.
	        if (mlxFileCopy.EndOfStream)
	            atEnd = true;

	        iptr++;

	        mlxFileCopy.Close();
        }

        /// <summary>
        /// Skips tokens until the current one is STMNT_END or the input ends; the terminator is
        /// left current for the caller to consume.
        /// </summary>
        void consumeStatement() //PANIC MODE, Junk data is automatically ignored
        {
	        while("STMNT_END" != token)
	        {
	            consume();
	            if(atEnd)
	                return;
	        }
        }

        /* START GRAMMARS */
        void program()
        {
	        //head of program, check first token.

	        if ("run" == lexeme)
	        {
	            // The program must begin with the lexeme run, followed by the tokens P_START,
	            // P_END, B_START, a statement list and B_END.
	            consume(); // I know; I know, don't ask

	            if ("P_START" == token)
	            {
	                consume();
	                if ("P_END" == token)
	                {
	                    consume();
	                    if ("B_START" == token)
	                    {
	                        // This first call creates headScope, which every later scope hangs
	                        // from and every lookup starts at.
	                        createNewScope();
	                        consume();
	                        SL();
	                        if ("B_END" == token)
	                        {
	                            consume();
	                            deleteScope();
	                        }
	                        else
	                            error("Expecting } symbol");
	                    }
	                    else
	                        error("Expecting { symbol");
	                }
	                else
	                    error("Expecting ) symbol");
	            }
	            else
	                error("Expecting ( symbol");
	        }
	        else
	            error("Expecting run method");
            //PRINT A FILE HERE
            try
            {
                //Strip the lower case .mlx
                String newFileName = mlxName.Remove(mlxName.Length - 4);

                // The output file is written even when parsing failed, using the input name with
                // its last four characters removed; a name shorter than four characters makes
                // Remove throw, and the catch prints the message.
                StreamWriter sw = new StreamWriter(newFileName + ".moepl");
                for (int i = 0; i < programOutput.Length; i++)
                {
                    String curr = programOutput[i].ToString();
                    // A backslash followed by n or t becomes a line break or a tab, and both
                    // characters are skipped; any other backslash, or one at the very end, is
                    // written as it is. Example: a, backslash, n, b is written as a, newline, b.
                    if (curr.Equals("\\") && i + 1 < programOutput.Length) //Handle escape \n \t escapes.
                    {
                        if (programOutput[i + 1] == 'n')
                        {
                            sw.WriteLine();
                            i++;
                        }
                        else if (programOutput[i + 1] == 't')
                        {
                            sw.Write('\t');
                            i++;
                        }
                        else
                            sw.Write(programOutput[i]);
                    }
                    else
                        sw.Write(programOutput[i]);
                }
                sw.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
           
        }

        /// <summary>
        /// Requires at least one statement, reporting an error otherwise; SLP takes the rest until
        /// the closing brace or end of input. Returns whether the first statement was recognized.
        /// </summary>
        bool SL()
        {
	        bool pass = false;
	        if(S())
	            pass = true;
	        else
	            error("Statement missing.");
	        SLP();

	        return pass;
        }

        /// <summary>
        /// Recurses once per statement, so stack depth grows with the length of a block.
        /// </summary>
        void SLP()
        {
	        if(atEnd) //Recursion, part of cycle and match
	            return;
	        //No lambda. SLP is weird.
	        if("B_END" != token)
	        {
	            S();
	            SLP();
	        }
        }

        bool S()
        {
	        // Pending prefix flags and the constant marker start fresh for each statement.
	        tilde = false;
	        negated = false;
	        iConst = false;

	        if("CONSTANT" == token || "FLT_TYP" == token || "BOOL_TYP" == token
		        || "INT_TYP" == token || "STR_TYP" == token)
	        {
	            D();
	            return true;
	        }
	        else if("ID" == token)
	        {
	            A();
	            return true;
	        }
	        else if("IF_" == token)
	        {
	            cnd();
	            return true;
	        }
	        else if("LOOP_THIS" == token)
	        {
	            cnt();
	            return true;
	        }
	        else if("INPT_DATA" == token || "PRNT_DATA" == token)
	        {
	            io();
	            return true;
	        }
	        else if ("B_START" == token)
	        {
                // A nested block opens its own scope, which is closed whether or not the closing
                // brace is found.
                bool run = false;
	            createNewScope();
	            consume();
                if (SL())
                    run = true;
	            if("B_END" == token)
	                consume();
                else
		            error("Expecting } symbol");
	            deleteScope();
                return run;
	        }
	        else if ("STMNT_END" == token)
	        {
	            consume();
	            return true;
	        }
	        else if ("B_END" == token)
	        {
            }

	        else //Unknown data type
	        {
	            bool arrow = true;
	            // Unknown statement: reports at the current line, echoes its lexemes to the
	            // console up to the terminator, then consumes the terminator and ends the echo
	            // with a semicolon.
	            iLnLast = iLn;
	            error("Unknown statement");
	            while ("STMNT_END" != token)
	            {
	                if (arrow)
	                {
	                    System.Console.Write("\n\t");
	                    arrow = false;
	                }
	                System.Console.Write("{0}", lexeme);
	                consume();
                    if (atEnd)
                        break;
	            }

	            consume();
	            System.Console.WriteLine(";");
	        }
	        // Reached by a B_END token, which is left current so the enclosing block can match it,
	        // and by unknown statements after recovery.
	        return false;
        }

        void D()
        {
            // An optional CONSTANT marker comes before the type; it only sets iConst.
            if ("CONSTANT" == token)
            {
                consume();
                iConst = true;
            }
	        if("FLT_TYP" == token || "INT_TYP" == token || "STR_TYP" == token
		        || "BOOL_TYP" == token)
	        {
	            // The type token is passed down so every declarator in the list gets the same
	            // type.
	            String type = token;
	            consume();
	            V(type);
	            if("STMNT_END" == token)
		            consume();
	            else
	                error("Declaration syntax error, terminator missing.");
	        }
	        else
	        {
	            // Without a type, the rest of the statement and its terminator are discarded.
	            error("Declaration syntax error. Missing identifier.");
	            consumeStatement();
	            consume();
	        }
        }

        /// <summary>
        /// Each declarator adds one variable, and a COM token continues the list, as in int a, b =
        /// 2, c;
        /// </summary>
        void V(String type)
        {
	        dt(type, false);
	        if("COM" == token)
	        {
	            consume();
	            V(type);
	        }
        }

        Object dt(String type, bool mode)
        {
            // mode false means declaring, so the current lexeme becomes a new variable in the
            // innermost scope; dterm passes true to reuse the same path for an identifier on the
            // right side without declaring it.
            if (!mode)
	            addVar(lexeme, type); 	//Add token to stack
	        consume();
	        return dtp(type);
        }

        Object dtp(String type)
        {
	        Object results = null;
            String name = "";
	        if("ASSIGN" == token)
	        {
                // On ASSIGN, steps back to the identifier to capture its name, then the two
                // consumes move past the = to the first token of the initializer.
                vommit();
                name = lexeme;
	            consume(); //Assignment
	            consume(); //Terminal (int or ADD SUB)
	            // The initializer is read as one atom by dterm, and whatever comes back, often a
	            // string, is stored as the value.
	            results = dterm(type); 	//INT (+ or -) INT (+ or - atom)
                                        //Skip forward
                addValue(name, results);
	        }
	        // dtp returns null when there is no initializer and no identifier follows; dterm
	        // treats that as a plain reference.
	        if (results == null)
	        {
	            if (token == "ID")
	                results = getValue(name); //Doesn't have = sign, just a rename
	            else
	                return null;
	        }

	        return results;
        }

        /// <summary>
        /// Reads one atom of an initializer. A literal is returned as its lexeme with any NOT and
        /// minus applied as text, so SUB then INTEGER 5 gives the string -5. An identifier goes
        /// through dt in non-declaring mode, so int a = b = 3; stores 3 in b and returns it for a.
        /// </summary>
        Object dterm(String type)
        {
            Object evaluation;
            String name;
	        if("ADD" == token)
	            consume();
	        if("SUB" == token)
	        {
	            consume();
	            negated = true;
	        }
	        if ("NOT" == token)
	        {
	            consume();
	            tilde = true;
	        }

	        if("INTEGER" == token || "FLOAT" == token
		        ||"STRING_LITERAL" == token || "TRUE" == token
		        || "FALSE" == token)
	        {
	            if (tilde)
	                lexeme = "!" + lexeme;
	            if (negated)
	                lexeme = "-" + lexeme;

	            evaluation = lexeme;
                
	            consume();
                tilde = false;
                negated = false;
	            return evaluation;

	        }
	        String id = lexeme;
	        name = (string)dt(type, true);
	        // No chained assignment followed, so the identifier's current value is used.
	        if (name == null)
	            name = Convert.ToString(getValue(id));
            if (tilde)
                name = "!" + name;
            if (negated)
                name = "-" + name;

	        return name;
        }


        void A()
        {
	        // id is the assignment target; the two consumes pass the identifier and the token
	        // after it, which is expected to be ASSIGN but is not checked.
	        String id = lexeme;
	        consume();
	        consume();
	        AP(ref id); //Edge Case
        }

        void AP(ref String id)
        {
	        // When the right side starts with an identifier, one token of lookahead decides
	        // between a chained assignment and an expression, and vommit returns to the identifier
	        // in both cases.
	        if("ID" == token)
	        {
	            consume();

	            if("ASSIGN" == token)
	            {
		            vommit();
		            // The inner assignment is parsed by a fresh call to A starting at that
		            // identifier.
		            A();
	            }
	            else
	            {
		            vommit(); //Form
		            addValue(id, ex());
		            if("STMNT_END" == token)
		                consume();
	            }	

	        }
	        else
	        {
		        // A missing terminator is reported and the rest of the statement skipped; the
		        // final consume passes the terminator in both cases.
		        addValue(id, ex());
		        if("STMNT_END" == token)
		        {
			        //evaluated
		        }
		        else
		        {
		            error("Assignment syntax error, missing ; terminator.");
		            consumeStatement();
		        }
		        consume();
	        }
        }

        //EXPRESSION - DIV to NEG
        Object ex()
        {
            // Top expression level. md gives the left operand; exp returns the value of everything
            // to its right, already folded, and sets operation to the first operator's lexeme. All
            // of + - | & < > = <= >= != share this level. Example 10 - 3 + 2: exp folds 3 + 2 with
            // the sign flipped to 3 - 2 = 1, then ex computes 10 - 1 = 9.
            String operation = "";
            Object tmp = md();

            Object holding = exp(ref operation);
            if (holding == null)
                return tmp;
            
            double a = 0.0;
            bool c = false;
            // b stays true for logic and comparison operators, so the bool c is returned; + and -
            // clear it and return the double a. An operator lexeme not listed here returns false.
            bool b= true;
            if (operation == "+")
            {
                a = Convert.ToDouble(tmp) + Convert.ToDouble(holding);
                b = false;
            }
            if (operation == "-")
            { 
                a = Convert.ToDouble(tmp) - Convert.ToDouble(holding);
                b = false;
            }
            if (operation == "|")
            {
                // An operand that Convert.ToBoolean rejects, such as a string other than true or
                // false, is replaced by false before combining.
                try
                {
                    Convert.ToBoolean(tmp);
                }
                catch (Exception)
                {
                    tmp = "false";
                }
                try
                {
                    Convert.ToBoolean(holding);
                }
                catch (Exception)
                {
                    holding = "false";
                }
                c = (Convert.ToBoolean(tmp) || Convert.ToBoolean(holding));
            }
            if (operation == "&")
            {
                try
                {
                    Convert.ToBoolean(tmp);
                }
                catch (Exception)
                {
                    tmp = "false";
                }
                try
                {
                    Convert.ToBoolean(holding);
                }
                catch (Exception)
                {
                    holding = "false";
                }
                c = (Convert.ToBoolean(tmp) && Convert.ToBoolean(holding));
            }
            // Comparisons convert both sides to double, so numeric strings and earlier double
            // results compare by value.
            if (operation == "<")
                c = Convert.ToDouble(tmp) < Convert.ToDouble(holding);
            if (operation == ">")
                c = Convert.ToDouble(tmp) > Convert.ToDouble(holding);
            if (operation == "=")
                c = Convert.ToDouble(tmp) == Convert.ToDouble(holding);
            if (operation == "<=")
                c = Convert.ToDouble(tmp) <= Convert.ToDouble(holding);
            if (operation == ">=")
                c = Convert.ToDouble(tmp) >= Convert.ToDouble(holding);
            if (operation == "!=")
                c = !(Convert.ToDouble(tmp) == Convert.ToDouble(holding));
            if(b)
                return c;
            else 
                return a;
        }

        /// <summary>
        /// Parses one operator and its right operand, then recurses for the rest, so a chain is
        /// folded from the right; opt hands the operator lexeme back to the caller.
        /// </summary>
        Object exp(ref String opt)
        {
	        if("LESSTH" == token || "GRTRTH" == token || "EQLTO" == token
		        || "LESSEQL" == token || "GRTREQL" == token || "NOTEQL" == token
		        || "AND" == token || "OR" == token || "ADD" == token || "SUB" == token)
	        {
	            String operation = "";
                opt = lexeme;
	            consume();
	            Object tmp = md();
	            Object holding = exp(ref operation);
	            // Last operand in the chain: it is handed back unfolded for the caller to combine.
	            if (holding == null)
	                return tmp;
	            if (opt == "-" && (operation == "+" || operation == "-")) //a - b + c is a - (b - c)
	                operation = operation == "+" ? "-" : "+";
	            //evaluate
                double a = 0.0;
                bool c = false;
                bool b= true;
                if (operation == "+")
                {
                    a = Convert.ToDouble(tmp) + Convert.ToDouble(holding);
                    b = false;
                }
                if (operation == "-")
                { 
                    a = Convert.ToDouble(tmp) - Convert.ToDouble(holding);
                    b = false;
                }
                if (operation == "|")
                {
                    try
                    {
                        Convert.ToBoolean(tmp);
                    }
                    catch (Exception)
                    {
                        tmp = "false";
                    }
                    try
                    {
                        Convert.ToBoolean(holding);
                    }
                    catch (Exception)
                    {
                        holding = "false";
                    }
                    
                    c = (Convert.ToBoolean(tmp) || Convert.ToBoolean(holding));
                }
                if (operation == "&")
                {
                    try
                    {
                        Convert.ToBoolean(tmp);
                    }
                    catch (Exception)
                    {
                        tmp = "false";
                    }
                    try
                    {
                        Convert.ToBoolean(holding);
                    }
                    catch (Exception)
                    {
                        holding = "false";
                    }
                    c = (Convert.ToBoolean(tmp) && Convert.ToBoolean(holding));
                }
                if (operation == "<")
                    c = Convert.ToDouble(tmp) < Convert.ToDouble(holding);
                if (operation == ">")
                    c = Convert.ToDouble(tmp) > Convert.ToDouble(holding);
                if (operation == "=")
                    c = Convert.ToDouble(tmp) == Convert.ToDouble(holding);
                if (operation == "<=")
                    c = Convert.ToDouble(tmp) <= Convert.ToDouble(holding);
                if (operation == ">=")
                    c = Convert.ToDouble(tmp) >= Convert.ToDouble(holding);
                if (operation == "!=")
                    c = !(Convert.ToDouble(tmp) == Convert.ToDouble(holding));
                if(b)
                    return c;
                else 
                    return a;
	        }
	        else
		        return null;
        }

        /// <summary>
        /// Multiplicative level: * / % and ~ over pow operands, folded from the right like ex.
        /// Example 7 ~ 2 gives (int)3.5 = 3, returned as a double; with no operator, the pow result
        /// is returned unchanged.
        /// </summary>
        Object md()
        {
            String operation = "";
            Object tmp = pow();
            Object opGets = mdp(ref operation);
            if (opGets == null)
                return tmp;
            double result = 0.0;
            if (operation == "*")
                result = Convert.ToDouble(tmp) * Convert.ToDouble(opGets);
            // Both sides are doubles, so / or % by zero gives infinity or NaN rather than an
            // exception.
            if (operation == "/")
                result = Convert.ToDouble(tmp) / Convert.ToDouble(opGets);
            if (operation == "%")
                result = Convert.ToDouble(tmp) % Convert.ToDouble(opGets);
            if (operation == "~")
                result = (int)(Convert.ToDouble(tmp) / Convert.ToDouble(opGets));
            return result;
        }

        /// <summary>
        /// Example 8 / 2 * 2: the inner call returns 2 with operator *, which is flipped to / to
        /// give 2 / 2 = 1, and md then computes 8 / 1 = 8.
        /// </summary>
        Object mdp(ref String opt)
        {
	        if("MUL" == token || "DIV" == token || "TRUNC_DIV" == token || "MOD" == token)
	        {
                String operation = "";
	            opt = lexeme;
	            consume();
	            Object tmp = pow();
	            Object opGets = mdp(ref operation);
	            if (opGets == null)
	                return tmp;
	            if (opt == "/" && (operation == "*" || operation == "/")) //a / b * c is a / (b / c)
	                operation = operation == "*" ? "/" : "*";
	            double result = 0.0;
	            if (operation == "*")
	                result = Convert.ToDouble(tmp) * Convert.ToDouble(opGets);
	            if (operation == "/")
	                result = Convert.ToDouble(tmp) / Convert.ToDouble(opGets);
	            if (operation == "%")
	                result = Convert.ToDouble(tmp) % Convert.ToDouble(opGets);
	            if (operation == "~")
	                result = (int)(Convert.ToDouble(tmp) / Convert.ToDouble(opGets));
	            return result;
	        }
	        else
		        return null;
        }

        /// <summary>
        /// Exponent level, grouped from the right. Example 2 ^ 3 ^ 2: powp returns 3 ^ 2 = 9, then
        /// pow returns 2 ^ 9 = 512 as a double.
        /// </summary>
        Object pow()
        {
	        Object tmp = neg();
	        Object powed = powp();
	        if (powed == null)
	            return tmp;
	        else
	            return Math.Pow(Convert.ToDouble(tmp), Convert.ToDouble(powed));
        }
        /// <summary>
        /// Each RAISE takes a neg operand and recurses, so the rightmost powers are applied first;
        /// null means no RAISE follows.
        /// </summary>
        Object powp()
        {
            Object holding;
            Object gets;
	        if("RAISE" == token)
	        {
	            consume();
	            holding = neg();
	            gets = powp();
	            if (gets == null)
	                return holding;
	            return Math.Pow(Convert.ToDouble(holding), Convert.ToDouble(gets));
	        }
	        else
		        return null;
        }

        //Okay unineresting, neg
        Object neg()
        {
	        return term();
        }

        /// <summary>
        /// Reads an atom: a literal, an identifier's value or a parenthesized expression, with an
        /// optional NOT and a single + or - prefix. Literals and identifiers come back as strings;
        /// arithmetic converts them later.
        /// </summary>
        Object term()
        {
	        if("NOT" == token)
	        {
	            tilde = true;
	            consume();
	        }

	        if("ADD" == token)
		        consume();
	        if("SUB" == token)
	        {
	            negated = true;
	            consume();
	        }
	        // The flags are copied and cleared before any recursion, so a prefix applies only to
	        // this atom and not to one inside the parentheses.
	        bool isTilde = tilde, isNegated = negated;
	        tilde = negated = false;
	        if("INTEGER" == token ||"STRING_LITERAL" == token ||"FLOAT" == token
		        ||"TRUE" == token || "FALSE" == token)
	        {
	            String result = lexeme;
	            if(isTilde)
	                result = "!" + lexeme;
	            if (isNegated)
	                result = "-" + result;
	            consume();
	            return result;
	        }
	        else if("ID" == token)
	        {
	            String result = Convert.ToString(getValue(lexeme));
	            if(isTilde)
	                result = "!" + result;
	            // For an identifier the minus toggles, so a stored -4 becomes 4 instead of --4.
	            if (isNegated)
	                result = result.StartsWith("-") ? result.Substring(1) : "-" + result;
	            consume();
	            return result;
	        }
	        else if("P_START" == token)
	        {
	            consume();
	            String result =  Convert.ToString(ex());
	            if(isTilde)
	                result = "!" + result;
	            if (isNegated)
	                result = result.StartsWith("-") ? result.Substring(1) : "-" + result;

	            // Without a closing parenthesis the check fails and term returns null, leaving the
	            // current token unconsumed.
	            if("P_END" == token)
	            {
                    consume();
		            return result; //Done.
	            }
	        }
	        // Any other token yields null without consuming anything.
	        return null;
        }

        void cnd()
        {
	        // Passes IF_; ex then evaluates the condition, and COND_END must follow. A condition
	        // that Convert.ToBoolean cannot read counts as false.
	        consume();
	        Object condition = ex();
	        if("COND_END" == token)
	        {
	            // Both branches are always parsed, so their syntax is checked. skipping is set for
	            // whichever branch is not taken and combined with the enclosing value, so a
	            // conditional nested in a skipped branch stays skipped; it is restored afterwards.
	            // Declarations in a skipped branch are still added, as addVar ignores skipping.
	            bool outer = skipping;
	            bool taken = false;
	            try
	            {
	                taken = Convert.ToBoolean(condition);
	            }
	            catch (Exception)
	            {
	            }
	            consume();
	            skipping = outer || !taken; //the branch not taken is checked, not run
	            S();
	            skipping = outer || taken;
	            cndp();
	            skipping = outer;
	        }
	        else
	        {
	            error("Conditional syntax error. Expecting ? symbol.");
	            consumeStatement();
	        }
        }

        /// <summary>
        /// The optional else branch is a single statement, parsed with skipping already set by cnd.
        /// </summary>
        void cndp()
        {
	        if("ELSE_" == token)
	        {
	            consume();
	            S();
	        }
        }

        /// <summary>
        /// Passes LOOP_THIS and parses the rest with cnd, so the body is processed in the same
        /// single pass as an if branch.
        /// </summary>
        void cnt()
        {
	        consume();
	        cnd();
        }

        void io()
        {
	        // INPT_DATA only checks for an identifier and reads no value; PRNT_DATA hands its
	        // items to printout. Both forms must end with STMNT_END.
	        if("INPT_DATA" == token) //Currently Unimplemented
	        {
	            consume();
	            if("ID" == token)
	            {
		            consume();
	            }
	            else
	            {
		            error("Input statement syntax error, missing an Identifier.");
		            consumeStatement();
	            }
	        }
	        else
	        {
	            consume();
	            printout();
	        }

	        if("STMNT_END" == token)
	            consume();
	        else
	            error("IO syntax error, missing ; symbol.");
        }

        void printout() //Write a string
        {
	        // Comparing iptr before and after write stops the recursion when write recognizes
	        // nothing and consumes no token; otherwise it would recurse forever on the same token.
	        int before = iptr;
	        write();
	        if("STMNT_END" != token && iptr != before)
		        printout();
        }

        /// <summary>
        /// Handles one print item: a quoted literal, an @ followed by an expression, or an
        /// identifier's value.
        /// </summary>
        void write()
        {
	        if("STRING_LITERAL" == token)
	        {
                // Drops the surrounding quotes that consume kept in the lexeme.
                lexeme = lexeme.Remove(0, 1);
                lexeme = lexeme.Remove(lexeme.Length -1);
	            if (!skipping)
	                programOutput += lexeme;
	            consume(); //Do nothing, pointer has value
	        }
	        else if(lexeme == "@")
	        {
	            consume();
	            Object printed = ex();
	            if (!skipping)
	                programOutput += Convert.ToString(printed);
	            // One more token is consumed unconditionally after the expression.
	            consume();
	        }
	        else if(token == "ID")
	        {
                if (!skipping)
                    programOutput += Convert.ToString(getValue(lexeme));
                consume();
	        }
        }
        /*				*/
        /* 	SYMBOL TABLE	*/
        /* 			*/
        #region SYMBOL_TABLE

        void createNewScope()
        {
	        // The first call only creates the root scope; headVar and currVar keep their values,
	        // which are null at start.
	        if(headScope == null)
	        {
	            //Trivial case
	            headScope = new ScopeList();
	            currScope = headScope;
	        }
	        else
	        {
	            // A new scope is linked after the current one, replacing any Next link left by an
	            // earlier closed block, and its empty variable list makes the next addVar start a
	            // fresh list.
	            currScope.Next = new ScopeList();
	            currScope.Next.Tail = currScope;
	            currScope = currScope.Next;
	            headVar = currScope.Items;
	            currVar = headVar;
            }
        }

        void deleteScope()
        {
            //Revert to higher scope
            currScope = currScope.Tail;
            if (currScope == null)
                return;
            headVar = currScope.Items;
            currVar = headVar;
            // currVar is walked to the last variable so that addVar appends after it.
            while (currVar != null && currVar.Next != null)
                currVar = currVar.Next;
        }

        /// <summary>
        /// Appends to the innermost scope, so createNewScope must have run first. A repeated name
        /// is appended again rather than rejected.
        /// </summary>
        void addVar(String name, String type)
        {
            //Trivial case
            if(headVar == null)
            {
                currScope.Items = new VarList();
                headVar = currScope.Items;
                currVar = headVar;
            }
            else
            {
                currVar.Next = new VarList();
                currVar = currVar.Next;
            }
            currVar.Name = name;
            currVar.Type = type;
        }

        void addValue(String name, Object value)
        {
            // Searches every scope from the root along Next, and every variable in each. break
            // leaves only the inner loop, so a match in a later, inner scope replaces an earlier
            // one and the innermost declaration wins; within one scope the first match is used.
            // Example: x declared in the outer block and in an inner block resolves to the inner
            // x.
            ScopeList tmpScope = headScope;
            VarList var = null;

            //Traverse the scopes until name is 
            while(tmpScope != null)
            {
                VarList tmpVar = tmpScope.Items;
                while(tmpVar != null)
                {
                    if(tmpVar.Name == name)
                    {
                        //Found the value change it
                        var = tmpVar;
                        break;
                    }
                    tmpVar = tmpVar.Next;
                }
                tmpScope = tmpScope.Next;
            }
            // Undeclared names are reported; in a skipped branch the write is dropped, but the
            // name is still checked.
            if (var == null)
                error("Undeclared variable " + name + ".");
            else if (!skipping)
                var.Value = value;
            //Traversal should yield 1 value, predorder fron outer to inner scope
        }

        Object getValue(String name)
        {
            // Same lookup as addValue. An undeclared name is reported and reads as 0, and a
            // declared but unassigned variable also reads 0, the VarList default.
            ScopeList tmpScope = headScope;
            VarList var = null;

            //Traverse the scopes until name is 
            while(tmpScope != null)
            {
                VarList tmpVar = tmpScope.Items;
                while(tmpVar != null)
                {
                    if(tmpVar.Name == name)
                    {
                        //Found the value change it
                        var = tmpVar;
                        break;
                    }
                    tmpVar = tmpVar.Next;
                }
                tmpScope = tmpScope.Next;
            }
            if (var == null)
            {
                error("Undeclared variable " + name + ".");
                return 0;
            }
            return var.Value;
            //Traversal should yield 1 value, predorder fron outer to inner scope
        }

        #endregion
        /*				*/
        /* 	SYMBOL TABLE END	*/
        /* 			*/
    }

    /// <summary>
    /// One node in a doubly linked chain of nested scopes: Next goes inward, Tail goes back
    /// outward, and Items heads that scope's variable list.
    /// </summary>
    class ScopeList
    {
        //List of variables*/
        protected ScopeList lastScope; //List of linked lists
        protected ScopeList nextScope; //List of linked lists
        protected VarList scope; //First link in the variable scope.
        public ScopeList Next
        {
            get { return nextScope; }
            set { nextScope = value; }
        }
        public ScopeList Tail
        {
            get { return lastScope; }
            set { lastScope = value; }
        }
        public VarList Items
        {
            get { return scope; }
            set { scope = value; }
        }
    }
    
    /// <summary>
    /// One variable in a scope's singly linked list. Value holds whatever the interpreter stored, a
    /// string for literals or a double or bool for evaluated expressions, and starts as 0.
    /// </summary>
    class VarList
    {
        protected String varName;
        protected String type;
        protected Object value=0;
        protected VarList nextVar; //List of linked list by scope data
        public String Name
        {
            get { return varName; }
            set { varName = value; }
        }
        public String Type
        {
            get { return type; }
            set { type = value; }
        }
        public Object Value
        {
            get { return value; }
            set { this.value = value; }
        }
        public VarList Next
        {
            get { return nextVar; }
            set { nextVar = value; }
        }
    }
}
