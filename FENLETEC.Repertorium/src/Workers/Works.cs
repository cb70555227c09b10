using System;
using System.Linq;
using System.Threading;
using FENLETEC.Classes.Workers;

namespace FENLETEC.Repertorium.Workers
{
    public class StatusEventArgs : EventArgs
    {
        public FlagiStatus Status;

        public StatusEventArgs(FlagiStatus status)
        {
            this.Status = status;
        }
    }

    public class Works
    {
        public static void PobierzKursEuro()
        {
        }

        public static void SprawdzAktualizacje()
        {
        }

        public static void SprawdzInformacjeFENLETEC()
        {
        }
    }
    public class MainBos
    {
        //****************Zdarzenia i definicje Delegatów w Zegarze*******************

        //Deklarujemy deklegata
        public delegate void StatusChangeHandler(object clock, StatusEventArgs statusInformation);
        //po wywołaniu zdarzenia powiadamiani są wszyscy subskrybenci
        public static event StatusChangeHandler OnStatusChange;

        public bool bosON = true;
        public void BosThread()
        {
            StatusEventArgs status = new StatusEventArgs(FlagiStatus.word);
            FlagiWorks flagi = FlagiWorks.wNull;
            while (bosON)
            {

                //SPRZERGAMY CZY JEST COŚ DO ROBOTY
                flagi = FlagiWorks.wNull;
                // flagi is reset to wNull just above, so only the wNull case is taken on every
                // pass.
                switch (flagi)
                {
                    case FlagiWorks.wNull:
                        break;

                    case (FlagiWorks.wNotesInbox):
                        break;
                }

                // Each pass flips the status between word and normal, so subscribers see an
                // alternating value about once a second.
                if (status.Status == FlagiStatus.word)
                {
                    status.Status = FlagiStatus.normal;
                }
                else
                {
                    status.Status = FlagiStatus.word;
                }


                // Wywołujemy zdarzenie
                OnStatusChange?.Invoke(this, status);
                // The one-second sleep sets the tick rate and is also the longest BossOff waits
                // after clearing bosON.
                Thread.Sleep(1000);
            }
        }
    }

    public sealed class Boss// zaczynamy od zamkniętej deklaracji klasy zegara
    //która została oznaczone modyfikatorem "sealed"
    //takie klasy nie mogą mieć podklas
    {
        public System.Threading.Thread SzefThread;

        MainBos mBos;
        /// <summary>
        /// Constructing a Boss starts the worker thread at once; there is no separate start call.
        /// </summary>
        public Boss()
        {
            mBos = new MainBos();

            //tworzymy wątek dla mBoss
            SzefThread = new System.Threading.Thread(new System.Threading.ThreadStart(mBos.BosThread));
            //uruchamiamy wątek mBoss
            SzefThread.Start();
        }

        /// <summary>
        /// Zatrzymuje pracujący wątek BosThread, z użyciem zmiennej bosON znajdującej się w mBos
        /// </summary>
        public void BossOff()
        {
            //sprawdź czy Szef pracuje
            //używajmy metody Join
            if (SzefThread.IsAlive)
            {
                mBos.bosON = false;
            }
            // Join blocks the caller until BosThread's current sleep ends and the loop sees bosON
            // false, up to about one second.
            SzefThread.Join();
        }
    }

}
