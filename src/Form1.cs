using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WindowsApp1
{
    public partial class Form1
    {
        private DataObject MyObject;
        private string[,] Sequence;
        private int Seqnum;
        private string Result;
        private string Rtf;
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
            Seqnum = 0;
            {
                var withBlock = Sequence;
                int tempFor = 1000;
                for (int cc = 1; cc <= tempFor; cc++)
                {
                    withBlock[1, cc] = "";
                    withBlock[2, cc] = "";
                }
            }

            Rtf = My.MyProject.Computer.Clipboard.GetText();

            if (Rtf == "")
                return;
            Rtf = Rtf + "\r\n";
            Bl = 1;
            El = 1;
            LP = Strings.Len(Rtf);
            // Получаем длину строки

            int tempFor2 = LP;
            for (int zz = 1; zz <= tempFor2; zz++)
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

            int tempFor3 = Seqnum;
            for (int bb = 0, loopTo3 = tempFor3; bb <= loopTo3; bb++)
            {
                Strokabp = "";
                Stroka = Sequence[2, bb];
                int tempFor4 = Strings.Len(Stroka);
                for (int jj = 1; jj <= tempFor4; jj++)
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
            int tempFor5 = Seqnum;
            for (int bb = 0, loopTo4 = tempFor5; bb <= loopTo4; bb++)
            {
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

            Name1 = Strings.Mid(A, 1, 8);
            int tempFor = Seqnum;
            for (int bb = 0, loopTo = tempFor; bb <= loopTo; bb++)
            {
                if (Sequence[1, bb] == Name1)
                {
                    {
                        var withBlock = Sequence;
                        withBlock[2, bb] = withBlock[2, bb] + Strings.Mid(A, 9);
                    }

                    return;
                }
            }

            Seqnum = Seqnum + 1;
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
            {
                var withBlock1 = Sequence;
                withBlock1[1, Seqnum] = Name1;
                withBlock1[2, Seqnum] = Strings.Mid(A, 9);
            }
        }
        private void Form1_Load(object sender, EventArgs e)
        {
        }
    }
}
