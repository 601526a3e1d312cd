/*
 * Converts an interleaved alignment copied to the clipboard into FASTA text and puts it back on
 * the clipboard. Button1_Click splits the clipboard text into lines and passes each one to
 * Line_to_fasta. Line_to_fasta groups lines by their first eight characters and appends the
 * remainder to that name's entry in the shared Sequence table. Once every line is read, the click
 * handler replaces spaces, dots and digits in each sequence and joins the entries as ">name" and
 * sequence lines.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WindowsApp1
{
    public partial class Form1
    {
        private DataObject MyObject;
        /// <summary>
        /// Row 1 of the first dimension holds names and row 2 holds sequences; row 0 is never used.
        /// Column 0 is never filled, so usable entries start at column 1.
        /// </summary>
        private string[,] Sequence;
        private int Seqnum;
        private string Result;
        private string Rtf;
        /// <summary>
        /// Bl and El are the 1-based start and end positions of the current line inside Rtf.
        /// </summary>
        private int Bl;
        private int El;
        private int LP;

        private string Name1;
        private string Strokabp;
        private string Symbol;

        private string Stroka;
        private string l;

        public Form1()
        {
            Load += Form1_Load;
            MyObject = new DataObject();
            Sequence = new string[3, 2001];
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Result = "";
            // Seqnum is both the count of entries and the highest filled column; resetting it to 0
            // discards the previous run's entries.
            Seqnum = 0;
            for (int cc = 1; cc <= 1000; cc++)
            {
                Sequence[1, cc] = "";
                Sequence[2, cc] = "";
            }

            Rtf = My.MyProject.Computer.Clipboard.GetText();

            if (Rtf == "")
                return;
            // The trailing line break makes sure the last line also ends in a line feed and so
            // reaches Line_to_fasta.
            Rtf = Rtf + "\r\n";
            Bl = 1;
            El = 1;
            LP = Strings.Len(Rtf);
            // Получаем длину строки

            for (int zz = 1; zz <= LP; zz++)
            {
                if (Strings.Mid(Rtf, zz, 1) == Constants.vbLf)
                {
                    El = zz;
                    // Получаем отрезок строки
                    l = Strings.Mid(Rtf, Bl, El - Bl).TrimEnd('\r');
                    Bl = zz + 1;
                    Line_to_fasta(l);
                }
            }

            // Spaces are dropped, and dots and digits become gaps; for example "ACGT ..12" becomes
            // "ACGT----".
            for (int bb = 0; bb <= Seqnum; bb++)
            {
                Strokabp = "";
                Stroka = Sequence[2, bb];
                for (int jj = 1; jj <= Strings.Len(Stroka); jj++)
                {
                    Symbol = Strings.Mid(Stroka, jj, 1);
                    if (Symbol == " ")
                    {
                        // Пропуск
                    }
                    else if (Symbol == ".")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "1")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "2")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "3")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "4")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "5")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "6")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "7")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "8")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "9")
                    {
                        Strokabp = Strokabp + "-";
                    }
                    else if (Symbol == "0")
                    {
                        Strokabp = Strokabp + "-";
                    }

                    else
                    {
                        Strokabp = Strokabp + Symbol;
                    }
                }

                Sequence[2, bb] = Strokabp;
            }

            // Результат
            for (int bb = 0; bb <= Seqnum; bb++)
            {
                // Column 0 is skipped because it never holds an entry.
                if (bb > 0)
                    Result = Result + '>' + Sequence[1, bb] + "\r\n" + Sequence[2, bb] + "\r\n";
            }

            My.MyProject.Computer.Clipboard.SetText(Result);
        }

        // Преобразование отдельной строки    
        private void Line_to_fasta(string A)
        {
            if (A == "")
                return; // Пустую строку не пишем

            // The name is always the first eight characters, padding included. For "seqA    ACGT",
            // the name is "seqA    " and the residues start at character 9.
            Name1 = Strings.Mid(A, 1, 8);
            for (int bb = 0; bb <= Seqnum; bb++)
            {
                // A name that was seen before gets its residues appended, so blocks of an
                // interleaved alignment join up in input order.
                if (Sequence[1, bb] == Name1)
                {
                    Sequence[2, bb] = Sequence[2, bb] + Strings.Mid(A, 9);
                    return;
                }
            }

            Seqnum = Seqnum + 1;
            // When the new index reaches the array's column count, the capacity doubles and both
            // rows are copied across.
            if (Seqnum == Sequence.GetLength(1))
            {
                var grown = new string[3, Seqnum * 2];
                for (int cc = 0; cc < Seqnum; cc++)
                {
                    grown[1, cc] = Sequence[1, cc];
                    grown[2, cc] = Sequence[2, cc];
                }
                Sequence = grown;
            }
            Sequence[1, Seqnum] = Name1;
            Sequence[2, Seqnum] = Strings.Mid(A, 9);
        }
        private void Form1_Load(object sender, EventArgs e)
        {
        }
    }
}
