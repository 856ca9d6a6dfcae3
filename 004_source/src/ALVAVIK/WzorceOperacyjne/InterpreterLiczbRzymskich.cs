using System;

namespace ALVAVIK.WzorceOperacyjne
{
    /// <summary>
    /// Interpreter LiczbaRzymska
    /// </summary>
    class InterpreterLiczbRzymskich
    {
        /*
         * Pola elementów drzewa abstrakcyjnego,
         * w postaci 4 interpreterów symboli oznaczających
         * tysiące, setki, dziesiątki i jedności.
         */
        private InterpreterLiczbRzymskich interpreterTysięcy;
        private InterpreterLiczbRzymskich interpreterSetek;
        private InterpreterLiczbRzymskich interpreterDziesiątek;
        private InterpreterLiczbRzymskich interpreterJedności;

        /// <summary>
        /// Funkcja używana do konstruowania
        /// drzewa abstrakcyjnego, używanego do
        /// interpretacji danej liczby
        /// </summary>
        /// <param name="liczbaRzymska"></param>
        /// <param name="wartość"></param>
        protected virtual void interpretuj(ref string liczbaRzymska, ref int wartość)
        {
            // Callers must pass a non-null string, since Length is read without a check.
            if (liczbaRzymska.Length == 0)
                return;


            int i = 0;
            // The two-letter nine and four forms are tried first. Otherwise "IX" would read as I,
            // and the X left over would make the number invalid.
            if (liczbaRzymska.Length >= 2 && liczbaRzymska.Substring(0, 2).Equals(new string(dziewięć())))
            { wartość += 9 * mnożnik(); i += 2; }
            else if (liczbaRzymska.Length >= 2 && liczbaRzymska.Substring(0, 2).Equals(new string(cztery())))
            { wartość += 4 * mnożnik(); i += 2; }
            else
            {
                // At most one five-symbol is taken per level. The one-symbols after it are counted
                // without limit, so "VIII" gives 8 and "IIII" gives 4.
                if (liczbaRzymska[0] == pięć())
                { wartość += 5 * mnożnik(); i = 1; }
                else
                    i = 0;

                // When a five was read, i starts at 1 so that symbol is not counted again as a
                // one.
                for (int ii = liczbaRzymska.Length; i < ii; ++i)
                {
                    if (liczbaRzymska[i] == jeden())
                        wartość += mnożnik();
                    else
                        break;
                }
            }

            // przeciągamy to co przeczytaliśmy do tej pory to naszego odnośnika
            liczbaRzymska = liczbaRzymska.Substring(i);
        }


        /// <summary>
        /// Konstruktor klasy
        /// np. InterpreterJedności
        /// używany na samym dole drzewa,
        /// zaraz przed Terminal Expressionem.
        /// </summary>
        /// <param name="wartość"></param>
        protected InterpreterLiczbRzymskich(int wartość) { }


        /*
         * Zastosowany wzorzec "szablonowego metodu":
         * używany do porsuwania się po drzewie abstrakcji,
         * dzięki metodom, które są przysłonięte funkcjami
         * wirtualnymi oraz zawierają definicje używane
         * w klasach pochodnych (Non-terminal expressions).
         */
        protected virtual char jeden() { return new char(); }

        protected virtual char[] cztery() { return "\0".ToCharArray(); }

        protected virtual char pięć() { return new char(); }

        protected virtual char[] dziewięć() { return "\0".ToCharArray(); }

        /// <summary>
        /// The base defaults match nothing useful and add zero; only the four subclasses supply
        /// real symbols and multipliers.
        /// </summary>
        protected virtual int mnożnik() { return 0; }

        protected virtual int Mnożnik
        {
            get { return 0; }
        }


        /// <summary>
        /// Konstruktor klasy InterpreterLiczbRzymskich, 
        /// górna część "drzewa" gramatycznego (Non-terminal expression)
        /// </summary>
        public InterpreterLiczbRzymskich()
        {
            // Children are built through the protected constructor, which creates no children of
            // its own. If they chained to this constructor instead, each would build four more
            // interpreters without end.
            interpreterTysięcy = new InterpreterTysięcy();
            interpreterSetek = new InterpreterSetek();
            interpreterDziesiątek = new InterpreterDziesiątek();
            interpreterJedności = new InterpreterJedności();
        }

        /// <summary>
        /// Metoda interpretujaca zapis rzymski
        /// i konwertujaca go na liczbe całkowitą.
        /// </summary>
        /// <param name="liczbaRzymska"></param>
        /// <returns></returns>
        public int Interpretuj(string liczbaRzymska)
        {
            // An empty string gives 0, because every level returns at once on empty input.
            int wartość = 0;

            // Order matters: each level strips its own prefix before the next level looks at the
            // string. For "MCMXCIV" that is M 1000, CM 900, XC 90 and IV 4, so the total is 1994.
            interpreterTysięcy.interpretuj(ref liczbaRzymska, ref wartość);
            interpreterSetek.interpretuj(ref liczbaRzymska, ref wartość);
            interpreterDziesiątek.interpretuj(ref liczbaRzymska, ref wartość);
            interpreterJedności.interpretuj(ref liczbaRzymska, ref wartość);

            // Any leftover makes the whole number invalid. Examples are lowercase letters, or
            // symbols out of order such as "IM", where the M remains after the units level.
            if (!string.IsNullOrEmpty(liczbaRzymska))
                throw new Exception("Interpretacja liczby w systemie Rzymskim nie powiodla sie.");

            return wartość;
        }
    }

    /// <summary>
    /// Interpreter Jedności liczbRzymskich
    /// </summary>
    class InterpreterJedności : InterpreterLiczbRzymskich
    {
        public InterpreterJedności() : base(0) { }

        // definicje używane przez domyślny sposób interpretacji symboli
        protected override char jeden() { return 'I'; }

        protected override char[] cztery() { return "IV".ToCharArray(); }

        protected override char pięć() { return 'V'; }

        protected override char[] dziewięć() { return "IX".ToCharArray(); }

        protected override int mnożnik() { return 1; }
    }

    /// <summary>
    /// Interpreter Dziesiątek liczbRzymskich
    /// </summary>
    class InterpreterDziesiątek : InterpreterLiczbRzymskich
    {
        public InterpreterDziesiątek() : base(0) { }

        /// <summary>
        /// Przesłonięcie interpretacji metod modyfikujących 
        /// interpretację kodu rzymskiego jednostek.
        /// Zastosowanie Non-terminal Expressions i Terminal Expressions do 
        /// zaimplementowania wzorca interpretującego liczby rzymskie.
        /// </summary>

        protected override char jeden() { return 'X'; }

        protected override char[] cztery() { return "XL".ToCharArray(); }

        protected override char pięć() { return 'L'; }

        protected override char[] dziewięć() { return "XC".ToCharArray(); }

        protected override int mnożnik() { return 10; }
    }

    class InterpreterSetek : InterpreterLiczbRzymskich
    {
        public InterpreterSetek() : base(0) { }

        protected override char jeden() { return 'C'; }

        protected override char[] cztery() { return "CD".ToCharArray(); }

        protected override char pięć() { return 'D'; }

        protected override char[] dziewięć() { return "CM".ToCharArray(); }

        protected override int mnożnik() { return 100; }
    }

    class InterpreterTysięcy : InterpreterLiczbRzymskich
    {
        public InterpreterTysięcy() : base(0) { }

        protected override char jeden() { return 'M'; }

        /// <summary>
        /// An empty pattern never equals a two-character prefix, so thousands have no four or nine
        /// form. They are read only as repeated M, and "MMMM" gives 4000.
        /// </summary>
        protected override char[] cztery() { return "".ToCharArray(); }

        /// <summary>
        /// The null character keeps ordinary numerals out of the five branch at this level.
        /// </summary>
        protected override char pięć() { return new char(); }

        protected override char[] dziewięć() { return "".ToCharArray(); }

        protected override int mnożnik() { return 1000; }
    }
}
