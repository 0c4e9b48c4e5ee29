/*
 * Builds a class chain where ValueBase holds two integers, and each derived level adds one more
 * integer, a constructor that passes the earlier values to its base before logging, and a Print
 * override that calls the base Print first. Main builds objects through derived-typed and
 * base-typed variables, and virtual dispatch still runs the most derived Print.
 */
using System;

namespace Nasledovanie
{
    abstract class ValueBase
    {
        protected int FirstValue, SecondValue;
        /// <summary>
        /// Leaves both fields at zero and prints no constructor message.
        /// </summary>
        protected ValueBase() { }
        protected ValueBase(int firstValue, int secondValue)
        {
            this.FirstValue = firstValue;
            this.SecondValue = secondValue;
            Console.WriteLine("Call ctor Base");
        }
        public virtual void Print()
        {
            Console.WriteLine("A:{0}", FirstValue);
            Console.WriteLine("B:{0}", SecondValue);
        }
    }
    class ValueTriple : ValueBase
    {
        protected int ThirdValue;
        public ValueTriple(int firstValue, int secondValue, int thirdValue) : base(firstValue, secondValue)
        {
            this.ThirdValue = thirdValue;
            Console.WriteLine("Call ctor class B");
        }
        /// <summary>
        /// Implicitly chains to the parameterless base constructor, so all three values stay zero
        /// and nothing is logged.
        /// </summary>
        public ValueTriple() {}
        public int FirstView { get { return FirstValue; } set { FirstValue=value; } }
        public int SecondView { get { return SecondValue; } set { SecondValue = value; } }
        public int ThirdView{ get { return ThirdValue; } set { ThirdValue = value; } }
        public override void Print()
        {
            // Calling the base first keeps the output ordered A, B, then C.
            base.Print();
            Console.WriteLine("C:{0}", ThirdValue);
        }

    }
    class ValueQuad: ValueTriple
    {
        private int FourthValue;
        /// <summary>
        /// Base constructors finish first, so the log reads "Call ctor Base", then "Call ctor class
        /// B", then "Call ctor class C".
        /// </summary>
        public ValueQuad(int firstValue, int secondValue, int thirdValue, int fourthValue): base(firstValue, secondValue, thirdValue)
        {
            this.FourthValue = fourthValue;
            Console.WriteLine("Call ctor class C");
        }
        public int FourthView { get { return FourthValue; } set { FourthValue=value; } }
        public override void Print()
        {
            base.Print();
            Console.WriteLine("D:{0}", FourthValue);
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            ValueTriple b1=new ValueTriple(210, 150, 12);
            Console.WriteLine("a:{0}\nb:{1}\nc:{2}", b1.FirstView, b1.SecondView, b1.ThirdView);
            Console.WriteLine("------------------------");
            // ThirdView is not changed here, so c still prints 12.
            b1.FirstView = 90; b1.SecondView = 240;
            Console.WriteLine("a:{0}\nb:{1}\nc:{2}", b1.FirstView, b1.SecondView, b1.ThirdView);
            Console.WriteLine("------------------------");
            b1.Print();
            Console.WriteLine("------------------------");
            ValueQuad c1 = new ValueQuad(45, 25, 4, 159);
            c1.Print();
            Console.WriteLine("------------------------");
            // Print is virtual, so this ValueBase variable still runs ValueTriple.Print and prints
            // C:14.
            ValueBase a2 = new ValueTriple(21, 45, 14);
            a2.Print();
            Console.WriteLine("------------------------");
            ValueBase a3= new ValueQuad(32, 58, 55, 56);
            a3.Print();

            // Blocks until a line is read, so the program does not exit right after printing.
            Console.ReadLine();
        }
    }
}
