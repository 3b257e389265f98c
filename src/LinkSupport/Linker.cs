/*
 * Wraps a COM port opened at 9600 baud, 8N1: Update drains waiting bytes into the overridable
 * OnReceiveData, SendData writes them out, and Dispose closes the port. Failures are kept as text
 * in FatalError rather than thrown, and Connected becomes true only once the port has opened.
 */
using System;
using System.IO.Ports;

namespace LinkSupport
{
    /// <summary>
    /// Событие канала связи
    /// </summary>
    public class LinkEvent
    {
    }

    /// <summary>
    /// Канал связи с ЭБУ через COM-порт
    /// </summary>
    public class Linker : IDisposable
    {
        public SerialPort P;
        public bool Connected;
        public string FatalError;

        public Linker()
        {
        }

        public Linker(int PortNum, bool isTrueOBD)
        {
            try
            {
                P = new SerialPort("COM" + PortNum, 9600, Parity.None, 8, StopBits.One);
                P.Open();
                Connected = true;
            }
            catch (Exception ex)
            {
                FatalError = "Ошибка открытия порта COM" + PortNum + ": " + ex.Message;
            }
        }

        /// <summary>
        /// передать ожидающие в порту байты в OnReceiveData
        /// </summary>
        public void Update()
        {
            byte[] data = null;
            try
            {
                int cnt = P.BytesToRead;
                if (cnt > 0)
                {
                    data = new byte[cnt];
                    // Read may return fewer bytes than were asked for, so the array is shrunk to
                    // the count actually read; for example, 10 bytes waiting but 6 read gives a
                    // 6-byte array.
                    Array.Resize<byte>(ref data, P.Read(data, 0, cnt));
                }
            }
            catch
            {
                // порт закрыт другим потоком
            }
            // This call sits outside the try, so an exception thrown by an OnReceiveData override
            // is not swallowed by the catch above.
            if (data != null && data.Length > 0)
                OnReceiveData(data);
        }

        protected virtual void OnReceiveData(byte[] data)
        {
        }

        public void SendData(byte[] data)
        {
            try
            {
                P.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                FatalError = ex.Message;
            }
        }

        public void Dispose()
        {
            Connected = false;
            if (P != null)
                P.Close();
        }
    }
}
