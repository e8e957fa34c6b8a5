/*
 * Wraps a single SerialPort object. PortName and BaudRate are applied only when SerialPortOpen
 * runs on a closed port, so changing them while open has no effect until the port is closed and
 * reopened. Open and close report their outcome through three caller-supplied EventHandler
 * delegates, each called with a null sender and null arguments. ValidateConnection reopens a
 * closed port on demand. The raw SerialPort is also exposed for the reads and writes done
 * elsewhere.
 */
using System;
using System.IO.Ports;

namespace DeviceCommunication
{
   /// <summary>
   /// Wraps the serial port used to talk to the scope.
   /// Typical Usage : create a instance of the class, optionally 
   /// set the port name and baud rate, open the serial port 
   /// by calling SerialPortOpen(), and when you are done close 
   /// the serial port using SerialPortClose()
   /// </summary>
   internal class SerialCommunication
   {  
      #region Members
      /// <summary>
      /// The events are exposed as delegate-typed properties, so plain assignment replaces all
      /// handlers, while += works by reading, combining and writing the delegate back.
      /// </summary>
      private event EventHandler _CommunicationEstablished_Event;
      private event EventHandler _CommunicationClosed_Event;
      private event EventHandler _CommunicationError_Event;

      #endregion

      #region Access Methods
      public EventHandler CommunicationEstablished_Event
      {
         get
         {
            return _CommunicationEstablished_Event;
         }
         set { _CommunicationEstablished_Event = value; }
      }
      public EventHandler CommunicationClosed_Event
      {
         get
         {
            return _CommunicationClosed_Event;
         }
         set { _CommunicationClosed_Event = value; }
      }
      public EventHandler CommunicationError_Event
      {
         get
         {
            return _CommunicationError_Event;
         }
         set { _CommunicationError_Event = value; }
      }

      /// <summary>
      /// Stored but not applied until the next SerialPortOpen call on a closed port.
      /// </summary>
      public string PortName
      {
         get
         {
            return _PortName;
         }
         set
         {
            _PortName = value;
         }
      }
      public int BaudRate
      {
         get
         {
            return _BaudRate;
         }
         set
         {
            _BaudRate = value;
         }
      }
      #endregion

      #region Public Methods
      /// <summary>
      /// Exceptions from Open are swallowed; the caller learns of failure only through the return
      /// value and CommunicationError_Event.
      /// </summary>
      public Boolean SerialPortOpen()
      {
        try
        {
          if ( !_SerialPort.IsOpen)
          {
            _SerialPort.PortName = PortName;
            _SerialPort.BaudRate = BaudRate;
            _SerialPort.Open();
          }  
        }
       catch(Exception)
       {
           
       }
        // Handler exceptions are swallowed here, so a throwing handler never stops the method from
        // returning.
        try
        {
          if (_SerialPort.IsOpen)
          {
            if (CommunicationEstablished_Event != null)
            {
              CommunicationEstablished_Event(null, null);
            }

          }
          else
          {
            if (CommunicationError_Event != null)
            {
              CommunicationError_Event(null, null);
            }
          }
        }
        catch
        {
        }
        // This reflects the port's real state, so an already-open port returns true and still
        // raises the established event again.
        return _SerialPort.IsOpen;
      }
      /// <summary>
      /// Returns false only when Close throws. A successful close leaves the port shut, which
      /// raises CommunicationClosed_Event.
      /// </summary>
      public Boolean SerialPortClose()
      {

         Boolean status = true;
         try
         {
            if (_SerialPort.IsOpen)
            {
               _SerialPort.Close();

            }

         }
         catch
         {
            status = false;

         }
          // This block is outside any try, so an exception from a handler reaches the caller.
          if (_SerialPort.IsOpen)
          {
             // If Close threw and the port is still open, the established event fires again
             // instead of the closed one.
             if (CommunicationEstablished_Event != null)
             {
                CommunicationEstablished_Event(null, null);
             }

          }
          else
          {
             if (CommunicationClosed_Event != null)
             {
                CommunicationClosed_Event(null, null);
             }
          }
        return status;
      }
      
      public bool IsSerialOpen
      {
         get { return _SerialPort.IsOpen; }
      }
      /// <summary>
      /// Callers get the live port object, so opening or closing it directly skips these events.
      /// </summary>
      public SerialPort SerialPort
      {
         get
         {
            return _SerialPort;
         }
      }


      /// <summary>
      /// Returns true immediately when already open; otherwise the result comes from
      /// SerialPortOpen, which may raise the error event.
      /// </summary>
      public bool ValidateConnection()
      {
         if (!IsSerialOpen)
            return SerialPortOpen();

         return true;
      }

      #endregion

      #region Private Members

      /// <summary>
      /// One SerialPort lives for the whole object and is reused across close and reopen cycles.
      /// </summary>
      private SerialPort _SerialPort = new SerialPort();
      /// <summary>
      /// These defaults are used by the first open unless the caller sets PortName or BaudRate
      /// beforehand.
      /// </summary>
      string _PortName = "COM1";
      int _BaudRate = 38400;

      #endregion
   }
}
