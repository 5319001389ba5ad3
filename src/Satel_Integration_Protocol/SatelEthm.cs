/*
 * Builds, sends and checks framed binary commands for a network module over one shared TCP
 * connection. connectEthm opens the static client and stream that every later call uses.
 * setPassword packs a digit code into final_pass, and the output and partition commands copy it
 * into bytes 1 to 8 of their frames. Each command goes through talkEthm: sendData adds the FE FE
 * start, byte escaping, a two-byte checksum and the FE 0D end, then receiveData reads one reply
 * and verifyReceive strips that framing and checks the checksum. All state is static, so every
 * call shares one connection and one password.
 */
using System;
using System.Text;
using System.Net.Sockets;                                    //potrzebne zmienne i przestrzenie nazw


namespace Satel_Integration_Protocol                         //nasza przestrzeń nazw
{
    public class SatelEthm                                   //nasza klasa
    {
        /// <summary>
        /// Stream of myClient, set by connectEthm and used by every send and read.
        /// </summary>
        private static NetworkStream myStream;
        /// <summary>
        /// Opened by connectEthm; disconnectEthm closes it but leaves the reference in place.
        /// </summary>
        private static TcpClient myClient;
        /// <summary>
        /// Scratch value for calculate_crc only, overwritten at every step.
        /// </summary>
        private static byte crc_high = 0;
        private static byte[] fromVerify = new byte[1];
        /// <summary>
        /// One reply is read into this buffer, and only the first BytesRead bytes of it are
        /// examined.
        /// </summary>
        private static byte[] myBuffer = new byte[128];
        /// <summary>
        /// Eight packed password bytes copied into every output and partition frame; they stay all
        /// 0xFF until setPassword runs.
        /// </summary>
        public static byte[] final_pass = new byte[8] { 255, 255, 255, 255, 255, 255, 255, 255 };


        //funkcja laczaca z interfejsem
        public static bool connectEthm(String addressIP, int port)              //otrzymuje wszystkie dane do polaczenia na wejsciu
        {
            try                                                                     //przechwytujemy wszystkie ewentualne bledy(w tym wpisanie zlego adresu lub kiedy modul jest niedostepny)
            {
                disconnectEthm();                                                   //an earlier connection is closed, not left open beside the new one
                myClient = new TcpClient(addressIP, port);       //tworzymy nowego klienta w oparciu o gniazdo tcp/ip i podane na wejsciu dane
                myStream = myClient.GetStream();                                    //pobieramy strumien danych 
                return true;                                                        //opuszczamy funkcje jezeli nie ma bledow
            }
            catch                                                                  //przechyytujemy bledy
            {
                return false;                                                      //opuszczamy funkcje jednoczesnie informujac o wystapieniu bledu
            }
        }

        //funkcja rozlaczajaca z interfejsem
        public static void disconnectEthm()                                     //nie potrzebujemy żadnych danych na wejsciu
        {
            try                                                                     //przechwytujemy ewentualne bledy
            {
                // On the first call myClient is still null, so this throws and the catch ignores
                // it. Closing the client also ends its stream.
                myClient.Close();                                                   //zamykamy polaczenie
            }
            catch                                                                   //przechwytujemy bled i opuszczamy funkcje
            {
                return;
            }
        }


        //talk funcion
        public static byte[] talkEthm(byte[] tab)
        {
            if (sendData(tab) == false)                                             //frame not sent: there is no answer to wait for
            {
                return new byte[0];
            }

            // The result is the payload with framing and checksum removed, or an empty array if
            // reading or checking failed.
            return receiveData();
        }


        //sends data to module.
        public static bool sendData(byte[] tab)
        {
            // The frame grows as bytes are escaped, so a list collects it and becomes an array at
            // the end.
            System.Collections.Generic.List<byte> listOfBytes = new System.Collections.Generic.List<byte>();
            byte[] start_seq = { 0xFE, 0xFE };
            byte[] stop_seq = { 0xFE, 0x0D };
            try
            {
                listOfBytes.AddRange(start_seq);
                for (int i = 0; i < tab.Length; i++)
                {
                    // Each 0xFE in the body is sent as FE F0, so only the start and end markers
                    // have FE followed by FE or 0D.
                    if (tab[i] == 0xFE)
                    {
                        listOfBytes.Add(0xFE);
                        listOfBytes.Add(0xF0);
                    }
                    else
                    {
                        listOfBytes.Add(tab[i]);
                    }
                }

                // The checksum covers the unescaped payload, and its two bytes are escaped the
                // same way. Example: tab {0x17} gives CRC D7 F9 and the frame FE FE 17 D7 F9 FE
                // 0D.
                byte[] crc = calculate_crc(tab);

                for (int i = 0; i < crc.Length; i++)
                {
                    if (crc[i] == 0xFE)
                    {
                        listOfBytes.Add(0xFE);
                        listOfBytes.Add(0xF0);
                    }
                    else
                    {
                        listOfBytes.Add(crc[i]);
                    }
                }
                listOfBytes.AddRange(stop_seq);

                byte[] final = listOfBytes.ToArray();

                // Any failure here, such as no connection yet or a closed stream, lands in the
                // catch and returns false.
                myStream.Write(final, 0, final.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }



        //receive data.
        public static byte[] receiveData()
        {
            try
            {
                // A single Read call of up to 128 bytes is taken as the whole reply frame.
                int BytesRead = myStream.Read(myBuffer, 0, myBuffer.Length);
                // fromVerify keeps the last verified result between calls.
                fromVerify = verifyReceive(myBuffer, BytesRead);
            }
            catch
            {
                return new byte[0];                                                 //no answer: the previous one is not handed on again
            }
            return fromVerify;
        }


        /// <summary>
        /// Undoes sendData's framing. It finds the markers, turns FE F0 back into FE and splits off
        /// the last two bytes as the checksum. It returns the payload only if the checksum matches,
        /// and an empty array otherwise. Any exception thrown here reaches receiveData's catch.
        /// </summary>
        private static byte[] verifyReceive(byte[] frame, int length)
        {
            // Sized as the received length minus the two start and two stop marker bytes; escapes
            // are still inside.
            byte[] verifyFrame = new byte[length - 4];
            int start_seq = 0;
            int stop_seq = 0;

            // Later matches overwrite earlier ones, so the last FE FE and the last FE 0D found set
            // the bounds.
            for (int i = 0; i < length; i++)
            {
                if ((frame[i] == 0xFE) && (frame[i + 1] == 0xFE))
                {
                    start_seq = i + 2;
                }
                if ((frame[i] == 0xFE) && (frame[i + 1] == 0x0D))
                {
                   stop_seq = i - 1;
                }
            }

            int zerosCounter = 0;
            // Example: FE FE 17 D7 F9 FE 0D gives start 2 and stop 4, so t is 3 body bytes.
            int t = stop_seq - start_seq + 1;

            Array.Copy(frame, start_seq, verifyFrame, 0, t);                      //cutting unnecessary begin and end of frame

            // Counts escape pairs, so the unescaped length is verifyFrame.Length minus this count.
            for (int i = 0; i < t; i++)
            {
                if ((verifyFrame[i] == 0xFE) && (verifyFrame[i + 1] == 0xF0))
                {
                    zerosCounter++;
                }
            }

            int trimmedLength = 0;
            byte[] trimmedFrame = new byte[verifyFrame.Length];
            for (int i = 0; i < trimmedFrame.Length; i++)
            {
                // Skips each F0 that follows FE, so an FE F0 pair becomes a single FE.
                if ((verifyFrame[i] == 0xF0) && (verifyFrame[i - 1] == 0xFE))
                {
                    continue;
                }
                else
                {
                    trimmedFrame[trimmedLength] = verifyFrame[i];
                    trimmedLength++;
                }
            }

            // The unescaped length, which drops trimmedFrame's unused tail.
            byte[] finalFrame = new byte[verifyFrame.Length - zerosCounter];

            for (int i = 0; i < finalFrame.Length; i++)
            {
                finalFrame[i] = trimmedFrame[i];
            }

            // The last two bytes are the checksum sent by the module; the rest is the payload.
            byte[] goodFrame = new byte[finalFrame.Length - 2];
            byte[] crcFrame = new byte[2];

            for (int i = 0; i < goodFrame.Length; i++)
            {
                goodFrame[i] = finalFrame[i];
            }

            for (int i = 0; i < 2; i++)
            {
                crcFrame[i] = finalFrame[finalFrame.Length - 2 + i];
            }

            byte[] goodCrc = calculate_crc(goodFrame);

            // A mismatch in either byte rejects the frame, and callers see it the same as a failed
            // read.
            if ((goodCrc[0] != crcFrame[0]) || (goodCrc[1] != crcFrame[1]))
            {
                return new byte[0];
            }

            return goodFrame;
        }


        //ANALYZE SENT TELEGRAM
        public static byte[] setBit(byte[] array, int number)
        {

            // Numbers are 1-based: number n sets bit (n-1)%8 of byte (n-1)/8. So 1 is bit 0 of
            // byte 0, and 10 is mask 0x02 in byte 1. The array is changed in place and also
            // returned.
            int bitNumber = (number - 1) % 8;
            byte bitToSet = (byte)(1 << bitNumber);
            array[(number - 1) / 8] |= bitToSet;

            return array;
        }

        public static byte[] setBit(byte[] array, int[] numbers)
        {
            // Each entry is mapped as in the single-number overload; a duplicate just sets the
            // same bit again.
            for (int i = 0; i < numbers.Length; i++)
            {
                int bitNumber = (numbers[i] - 1) % 8;
                byte bitToSet = (byte)(1 << bitNumber);
                array[(numbers[i] - 1) / 8] |= bitToSet;
            }

            return array;
                               
        }

        /// <summary>
        /// Starts at 0x147A. For each byte it rotates left one bit, inverts all bits, then adds the
        /// high byte and the data byte, wrapping at 16 bits. The high byte comes first in the
        /// result. For {0x17} the steps give 0x28F4, then 0xD70B, then 0xD70B+0xD7+0x17 = 0xD7F9.
        /// </summary>
        public static byte[] calculate_crc(byte[] tab)
        {
            UInt16 crc = 0x147A;

            for (int i = 0; i < tab.Length; i++)
            {
                crc = (ushort)((crc >> 15) | (crc << 1));
                crc ^= 0xFFFF;
                crc_high = (byte)(crc >> 8);
                crc = (ushort)(crc_high + tab[i] + crc);
            }

            return(new byte[2]{
                (byte)(crc >> 8), 
                (byte)(crc)
            });
        }

        /// <summary>
        /// Packs a digit string into final_pass, two digits per byte with the high nibble first. It
        /// returns final_pass itself, which the later commands read.
        /// </summary>
        public static byte[] setPassword(string password_string)
        {
            
            // Holds at most 16 digit values.
            byte[] password = {0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF}; //we set default test "empty" password value 0xFF

            if (password_string == "")                                           //if password is empty, we replace it to default
            {
                password_string = "1111";
            }



            final_pass = new byte[8] { 255, 255, 255, 255, 255, 255, 255, 255 };   //no bytes of an earlier, longer code stay
            char[] passwordStringToArray = password_string.ToCharArray();           //we have to convert password neatly...

            int i;
            for (i = 0; i < passwordStringToArray.Length; i++)
            {
                // Keeps the low four bits of each character, which is the digit's value for '0' to
                // '9'.
                password[i] = (byte)(passwordStringToArray[i] & 0x0F);
            }


            int j = 0;
            int k = 0;
            while (j < passwordStringToArray.Length)                                //...again
            {
                // While a digit still follows j, two digits fill one byte. An odd last digit goes
                // into the high nibble with F below it. Example: "1234" gives 12 34 FF..., and
                // "123" gives 12 3F FF....
                if (j != passwordStringToArray.Length - 1)
                {
                    final_pass[k] = (byte)((password[j] << 4) | password[j + 1]);
                    j++;
                }
                else
                {
                    final_pass[k] = (byte)(password[j] << 4);
                    final_pass[k] = (byte)(final_pass[k] + 0x0F);
                }
                // For a pair, j moves by two (here plus the step above), while k moves by one
                // byte.
                j++;
                k++;
            }
            return final_pass;
        }

        //function outputOn
        public static void output_On(int output)                                                    //function recieves output number
        {
            // Frame layout: command byte, 8 password bytes, then a 16-byte mask for outputs 1 to
            // 128. The 0xFF fill is overwritten below.
            byte[] outputOn = new byte[25]                                                          //funkcja wysylajaca ramki
            {
                0x88,                                                                               //kod instrukcji "output on"
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF
            };

            byte[] outputs = new byte[16];

            // Only the chosen output's bit is set; for example, output 9 gives 0x01 in mask byte
            // 1.
            setBit(outputs, output);


            for (int i = 1; i < 9; i++)
            {
                outputOn[i] = final_pass[i - 1];
            }

            for (int i = 9; i < 25; i++)
            {
                outputOn[i] = outputs[i - 9];
            }
            
            // Whether a reply came back, or what it held, is not checked.
            talkEthm(outputOn);
        }

        //function outputOff
        public static void output_Off(int output)                                                   //function recieves output number
        {
            // Same layout and steps as output_On; only the command byte differs.
            byte[] outputOff = new byte[25]                                                         //funkcja analogiczna do outputOn
            {
                0x89,                                                                               //kod intrukcji OUTPUT OFF
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF
            };

            byte[] outputs = new byte[16];

            setBit(outputs, output);

            for (int i = 1; i < 9; i++)
            {
                outputOff[i] = final_pass[i - 1];
            }

            for (int i = 9; i < 25; i++)
            {
                outputOff[i] = outputs[i - 9];
            }

            talkEthm(outputOff);
        }

        public static void lock_partition(int partition)                                //function received partition number
        {
            // Command byte, 8 password bytes, then a 4-byte mask for partitions 1 to 32.
            byte[] partitionLock = new byte[13]                                         //funkcja wysylajaca ramki
            {
                0x80,                                                                   //kod instrukcji "lock partition"
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                0x00, 0x00, 0x00, 0x00
            };

            byte[] partitions = new byte[4];

            // Sets the single bit for the partition, using the same 1-based numbering as setBit.
            setBit(partitions, partition);


            for (int i = 1; i < 9; i++)
            {
                partitionLock[i] = final_pass[i - 1];
            }

            for (int i = 9; i < 13; i++)
            {
                partitionLock[i] = partitions[i - 9];
            }

            talkEthm(partitionLock);
        }

        public static void unlock_partition(int partition)                              //function received partition number
        {
            // Same steps as lock_partition; only the command byte differs.
            byte[] partitionUnlock = new byte[13]                                       //funkcja wysyłająca ramki
            {
                0x84,                                                                   //kod instrukcji "unlock partition"
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF,
                0x00, 0x00, 0x00, 0x00
            };

            byte[] partitions = new byte[4];

            setBit(partitions, partition);


            for (int i = 1; i < 9; i++)
            {
                partitionUnlock[i] = final_pass[i - 1];
            }

            for (int i = 9; i < 13; i++)
            {
                partitionUnlock[i] = partitions[i - 9];
            }

            talkEthm(partitionUnlock);
        }

        //function checkOutputs

        public static byte[] checkOutputs()
        {
            // A request of one byte with no password or mask.
            byte[] checkOutputs = new byte[1] { 0x17 };
            byte[] fromTalk = talkEthm(checkOutputs);

            // A reply shorter than 16 bytes triggers one more request, including the empty result
            // of a failed send, read or checksum. The second result is returned whatever its
            // length.
            if(fromTalk.Length < 16)
            {
                fromTalk = talkEthm(checkOutputs);
            }

            return fromTalk;

        }

        /// <summary>
        /// Writes two lowercase hex digits per byte; for example, {0x0A, 0xFF} gives "0aff".
        /// </summary>
        static string ByteArrayToString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
    }
}
