/*
 * Generic event argument classes that carry one, two or three values of caller-chosen types. The
 * values are set once in the constructor and exposed through read-only properties, so a handler
 * receives typed data without a dedicated class for each event.
 */
namespace Ralleria.Communication {
	using System;
	
	[Serializable()]
	public class EventArgs<T> : EventArgs {
		private T m_value;
		
		public EventArgs(T value) {
			m_value = value;
		}
		
		public T Value {
			get { return m_value; }
		}
	}



	/// <summary>
	/// Value holds the first argument and Value2 the second, so the two-value form reads the same
	/// as the one-value form.
	/// </summary>
	[Serializable()]
	public class EventArgs<T,U> : EventArgs {
		private T m_value;
		private U m_value2;
		
		public EventArgs(T value, U value2) {
			m_value = value;
			m_value2 = value2;
		}
		
		public T Value {
			get { return m_value; }
		}

        public U Value2
        {
            get { return m_value2; }
        }
	}


    [Serializable()]
    public class EventArgs<T, U, V> : EventArgs
    {
        private T m_value;
        private U m_value2;
        private V m_value3;

        public EventArgs(T value, U value2, V value3)
        {
            m_value = value;
            m_value2 = value2;
            m_value3 = value3;
        }

        public T Value
        {
            get { return m_value; }
        }

        public U Value2
        {
            get { return m_value2; }
        }

        public V Value3
        {
            get { return m_value3; }
        }
    }
}
