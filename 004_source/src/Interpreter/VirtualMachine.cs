/*
 * Interprets a line-based instruction language whose tokens are separated by spaces, over
 * byte-addressed memory stored as 32-bit words. LoadCode splits the source into tokens and records
 * labels. It then runs the top-level lines, skipping function bodies, until the code ends or a
 * top-level ret, and points lineN at the first line inside function main. After that, each Step
 * executes the line at lineN and advances it; jumps and calls set lineN one line before their
 * target. Variable names resolve through a chain of Context objects, one per active call, whose
 * variables occupy the tail of memory and are removed on ret.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

//хранит информацию о переменной: имя и адрес в памяти
namespace Interpreter
{
    public class Variable
    {
        public string name;
        public int address;
    }
    /// <summary>
    /// One scope: varDict maps each name to its index in variables, and previousContext links to
    /// the scope that was active when this one was created, so lookups fall back outward.
    /// </summary>
    public class Context
    {
        public Dictionary<string, int> varDict;
        /// <summary>
        /// Index of the call line to resume after ret; -1 marks the outermost context, where ret
        /// stops execution.
        /// </summary>
        public int returnAddress = -1;
        public List<Variable> variables = new List<Variable>();
        public Context previousContext = null;
        public Context() { varDict = new Dictionary<string, int>(); }

        //регистрации новый переменной в контексте
        public void NewVar(string name, int address)
        {
            // Dictionary.Add throws ArgumentException if the name already exists in this scope;
            // the stored index is the variable's position before it is appended.
            varDict.Add(name, variables.Count);
            Variable var = new Variable();
            var.address = address;
            var.name = name;
            variables.Add(var);
        }

        //возвращает адрес переменной по имени в данном или предыдущих контекстах
        public int GetVarAddr(string name)
        {
            int num;
            // Searches this scope first, then each previousContext in turn; a name found in none
            // of them reaches the outermost context, whose previousContext is null, and the call
            // throws NullReferenceException.
            if (varDict.TryGetValue(name, out num))
            {
                return variables[num].address;
            }
            else return previousContext.GetVarAddr(name);
        }
    }
    //виртуальная машина интерпретатора
    public class VirtualMachine
    {
        //массив представляющий оперативную память. Один элемент массива - 4 байта
        public List<int> memory;
        /// <summary>
        /// Innermost active scope; every name lookup made by GetValue, SetValue and GetAddr starts
        /// here.
        /// </summary>
        public Context topContext;
        /// <summary>
        /// Label name without its trailing colon, mapped to the index of the line that declares it.
        /// </summary>
        public Dictionary<string, int> labels;
        /// <summary>
        /// Tokens of each source line; null until LoadCode runs, so Step and NLines need LoadCode
        /// first.
        /// </summary>
        private string[][] code;
        /// <summary>
        /// Reads four bytes from a byte address in big-endian order; the low two bits give the byte
        /// offset inside a word. For address 5 the word index is 1 and the offset 1, so the result
        /// is word 1 shifted left 8 bits OR word 2 shifted right (unsigned) 24 bits: the last three
        /// bytes of word 1 followed by the first byte of word 2. An unaligned read needs the next
        /// word to exist.
        /// </summary>
        public int ReadMemory(int address)
        {
            if ((address & 3) == 0) return memory[address >> 2];
            else return (memory[address >> 2] << 8 * (address & 3)) | 
                        (memory[(address >> 2) + 1] >>> 32 - 8 * (address & 3));
        }
        /// <summary>
        /// Inverse of ReadMemory. An unaligned write keeps the leading bytes of word i and the
        /// trailing bytes of word i+1. For offset 1 the masks are 0xFF000000 and 0x00FFFFFF, so the
        /// top three bytes of data fill the low three bytes of word i and its low byte becomes the
        /// top byte of word i+1.
        /// </summary>
        public void WriteMemory(int address, int data)
        {
            if ((address & 3) == 0)
            {
                memory[address >> 2] = data;
            }
            else
            {
                int i = address >> 2;
                int bias = address & 3;
                memory[i] = (memory[i] & (-1 << 32 - bias * 8)) | (data >>> bias * 8);
                memory[i + 1] = (memory[i + 1] & (-1 >>> bias * 8)) | (data << 32 - bias * 8);
            }
        }
        public int NLines
        {
            get
            {
                return code.Length;
            }
        }

        //берет строку кода, разделяет слова пробелами и возращает
        public void GetLine(int i, StringBuilder sb)
        {
            // Appends line i to sb with its tokens joined by single spaces, so tabs from the
            // source come back as spaces.
            sb.Append(code[i][0]);
            for (int j = 1; j < code[i].Length; j++)
            {
                sb.Append(" ");
                sb.Append(code[i][j]);
            }
        }

        //разделяет ее на слова, заполнить Dictionary меток и выполнит все строки кода в глобальной функции до появления строки функции main
        public void LoadCode(string[] lines)
        {
            //начальное заполнение
            memory = new List<int>();
            // Clearing memory and console here lets a second LoadCode start from an empty state.
            console = "";
            code = new string[lines.Length][];
            for (int i = 0; i < lines.Length; i++)
            {
                // Splitting on single spaces and tabs turns repeated separators into empty tokens;
                // a blank line becomes one empty token, which Step passes over.
                code[i] = lines[i].Trim().Split(' ','\t');
            }
            
            lineN = 0;
            topContext = new Context();
            labels = new Dictionary<string,int>();
            for (int i = 0; i < code.Length; i++)
            {
                // A label is defined only by a first token ending in ':'; a repeated label makes
                // Dictionary.Add throw.
                if (code[i][0].EndsWith(":")) labels.Add(code[i][0].TrimEnd(':'), i);
            }

            //выполнение первой функции
            while (Step());
            // Top-level variables stay in the outermost context, so main can still read them. If
            // no 'function main' line exists, lineN keeps the value where the top-level run
            // stopped.
            for (int i = 0; i < lines.Length; i++)
            {
                if (code[i][0] == "function")
                {
                    if (code[i][1] == "main")
                    {
                        lineN = i + 1;
                        return;
                    }
                }
            }
            
        }

        /// <summary>
        /// Text produced by call PrintChar; only LoadCode clears it.
        /// </summary>
        public string console = "";
        /// <summary>
        /// Index of the next line Step will execute.
        /// </summary>
        public int lineN = 0;
        /*Поддерживаемые функции в исходном коде программы:
         call PrintChar(char) - отправляет по ходу выполнения программы консоли интерпретатора символ в кодировке Unicode.
         function - объявление функции, после слова function идет имя и перечисление переменных которые должны быть предоставили этой функции через параметры.*/
        //подготавливает машину к выполнению программы
        
        public VirtualMachine()
        {
            topContext = new Context();//initial context
            memory = new List<int>();
        }

        //создает в памяти новый элемент и регистрирует имя в контексте
        private void NewVar(string str, Context context)
        {
            // Each variable gets a fresh word at the end of memory, so its byte address is the
            // word count times 4 and always word-aligned. Ret depends on a scope's variables being
            // the last words in memory.
            context.NewVar(str,memory.Count * 4);
            memory.Add(0);
        }

        //возвращает переменную с именем str или значение если str - не имя
        private int GetValue(string str)
        {
            // A token starting with a digit or '-' is parsed as a decimal literal, and int.Parse
            // throws if the rest is not a number; any other token is a variable name resolved from
            // topContext.
            if (Char.IsDigit(str[0]) || (str[0] == '-')) return int.Parse(str);
            else return ReadMemory(topContext.GetVarAddr(str));
        }

        //присваивает переменной с именем str значение value
        private void SetValue(string str, int value)
        {
            WriteMemory(topContext.GetVarAddr(str), value);
        }

        /// <summary>
        /// Yields the variable's byte address rather than its value; the addr instruction uses it
        /// to make pointers.
        /// </summary>
        private int GetAddr(string str)
        {
            return topContext.GetVarAddr(str);
        }

        private void SetPtr(int ptr, int value)
        {
            WriteMemory(ptr, value);
        }
        private int GetPtr(int ptr)
        {
            return ReadMemory(ptr);
        }

        //переходит к следующей строке с заданной меткой
        private void GoToLabel(string label)
        {
            // lineN is set to the label's own line; the lineN++ at the end of Step then moves past
            // it. An unknown label throws KeyNotFoundException.
            lineN = labels[label];
        }

        //выполняет текущюю строку и переходи к следующей
        public bool Step()
        {
            // Returns false at the end of code or on a ret in the outermost context; callers keep
            // stepping while it returns true.
            if (lineN >= code.Length) return false;
            string[] line = code[lineN];
            // Lines with fewer than two tokens, such as blank lines, labels and fend, only advance
            // lineN. Instructions put the destination variable in token 1 and operands, each a
            // literal or a name, in tokens 2 and 3.
            if (line.Length > 1)
            {
                switch (line[0])
                {
                    case "int":
                        NewVar(line[1],topContext);
                        break;
                    case "=":
                        SetValue(line[1], GetValue(line[2]));
                        break;
                    case "!":
                        if (GetValue(line[2]) != 0) SetValue(line[1], 0);
                        else SetValue(line[1], 1);
                        break;
                    case "+":
                        SetValue(line[1], GetValue(line[2]) + GetValue(line[3]));
                        break;
                    case "-":
                        SetValue(line[1], GetValue(line[2]) - GetValue(line[3]));
                        break;
                    case "*":
                        SetValue(line[1], GetValue(line[2]) * GetValue(line[3]));
                        break;
                    case "/":
                        // Division truncates toward zero; a zero divisor throws
                        // DivideByZeroException, and so does % below.
                        SetValue(line[1], GetValue(line[2]) / GetValue(line[3]));
                        break;
                    case "%":
                        SetValue(line[1], GetValue(line[2]) % GetValue(line[3]));
                        break;
                    case "&":
                        SetValue(line[1], GetValue(line[2]) & GetValue(line[3]));
                        break;
                    case "|":
                        SetValue(line[1], GetValue(line[2]) | GetValue(line[3]));
                        break;
                    case "^":
                        SetValue(line[1], GetValue(line[2]) ^ GetValue(line[3]));
                        break;
                    case "&&":
                        // && does not read the second operand when the first is zero; || below
                        // skips it when the first is nonzero.
                        if ((GetValue(line[2]) != 0) && (GetValue(line[3]) != 0)) SetValue(line[1], 1); 
                        else SetValue(line[1], 0); 
                        break;
                    case "||":
                        if ((GetValue(line[2]) != 0) || (GetValue(line[3]) != 0)) SetValue(line[1], 1); 
                        else SetValue(line[1], 0); 
                        break;
                    case ">":
                        if (GetValue(line[2]) > GetValue(line[3])) SetValue(line[1], 1);
                        else SetValue(line[1], 0);
                        break;
                    case "<":
                        if (GetValue(line[2]) < GetValue(line[3])) SetValue(line[1], 1);
                        else SetValue(line[1], 0);
                        break;
                    case ">=":
                        if (GetValue(line[2]) >= GetValue(line[3])) SetValue(line[1], 1);
                        else SetValue(line[1], 0);
                        break;
                    case "<=":
                        if (GetValue(line[2]) <= GetValue(line[3])) SetValue(line[1], 1);
                        else SetValue(line[1], 0);
                        break;
                    case "==":
                        if (GetValue(line[2]) == GetValue(line[3])) SetValue(line[1], 1);
                        else SetValue(line[1], 0);
                        break;
                    case "!=":
                        if (GetValue(line[2]) != GetValue(line[3])) SetValue(line[1], 1);
                        else SetValue(line[1], 0);
                        break;
                    case "<<":
                        // C# uses only the low five bits of the shift count, so shifting by 33
                        // acts like shifting by 1; >> keeps the sign.
                        SetValue(line[1], GetValue(line[2]) << GetValue(line[3]));
                        break;
                    case ">>":
                        SetValue(line[1], GetValue(line[2]) >> GetValue(line[3]));
                        break;
                    case "jnz":
                        // The operand order is jnz label condition, with the label first.
                        if (GetValue(line[2]) != 0) GoToLabel(line[1]);
                        break;
                    case "addr":
                        SetValue(line[1], GetAddr(line[2]));
                        break;
                    case "=ptr":
                        // =ptr dest p reads four bytes at the byte address held in p; ptr= p v
                        // writes v there. Neither needs the address to be word-aligned.
                        SetValue(line[1], GetPtr(GetValue(line[2])));
                        break;
                    case "ptr=":
                        SetPtr(GetValue(line[1]), GetValue(line[2]));
                        break;
                    case "call":
                        switch (line[1])
                        {
                            case "PrintChar"://call PrintChar(x) prints a string with char x
                                // The character code is the fourth token, the position of the
                                // first argument of a user call; ConvertFromUtf32 throws for a
                                // surrogate or an out-of-range value.
                                string str = char.ConvertFromUtf32(GetValue(line[3]));
                                console += str;
                                break;
                            default:
                                // Other names are found by scanning for a 'function name' line; if
                                // none matches, the call does nothing and execution continues.
                                for (int i = 0; i < code.Length; i++)
                                {
                                    if (code[i][0] == "function")
                                    {
                                        if(code[i][1] == line[1])
                                        {
                                            Context con = new Context();
                                            con.returnAddress = lineN;
                                            // Parameters start at token 3 of the function line and
                                            // pair by position with tokens from 3 onward of the
                                            // call line. Arguments are evaluated before topContext
                                            // switches, so they resolve in the caller's scope.
                                            for (int j = 3; j < code[i].Length; j++)
                                            {
                                                NewVar(code[i][j],con);
                                                WriteMemory(con.GetVarAddr(code[i][j]), GetValue(line[j]));
                                            }
                                            // Linking to the caller's scope lets names the
                                            // function does not declare resolve through the
                                            // caller's chain.
                                            con.previousContext = topContext;
                                            topContext = con;
                                            if (topContext == null) return false;
                                            // The lineN++ at the end of Step moves from the
                                            // function line to the first line of the body.
                                            lineN = i;
                                            break;
                                        }
                                    }
                                }
                                break;
                        }
                        break;
                    case "function":
                        while (code[lineN][0] != "fend") lineN++;
                        break;
                    case "ret":
                        if (topContext.returnAddress == -1) return false;
                        lineN = topContext.returnAddress;
                        // The return value is read in the callee's scope and written to the
                        // variable named by token 2 of the call line, resolved in the caller's
                        // scope. Both must happen before the callee's words are removed and
                        // topContext is popped.
                        WriteMemory(topContext.previousContext.GetVarAddr(code[lineN][2]), GetValue(line[1]));
                        // Frees the callee's words from the tail of memory: for parameters a and b
                        // plus one local, the last three words go.
                        memory.RemoveRange(memory.Count - topContext.variables.Count, topContext.variables.Count);
                        topContext = topContext.previousContext;
                        break;
                }
            }
            // After a jump or call this moves past the target line; after ret it moves past the
            // call line.
            lineN++;
            return true;
        }
    }
}
