using System;

namespace DevelopmentDesktop
{
    /// <summary>
    /// CRingBuffer_Graph is a generic data buffer with a default size of 
    /// 4096. CRingBuffer_Graph can accept any kind of datatype.
    /// </summary>
    /// <typeparam name="T">C# primitive or any user defined datatypes</typeparam>
    public class CRingBuffer_Graph<T>
    {
        #region private
        /// <summary>
        /// Stores the buffer, 4K samples is the default size 
        /// used. Another size can be given to the constructor.
        /// </summary>
        private T[] V_aTBuffer;

        /// <summary>
        /// This is the count of samples stored, it can also be 
        /// used to determine how many samples you want to plot.
        /// </summary>
        private int V_iRollOverCount;

        /// <summary>
        /// The default number of samples stored is 4K
        /// </summary>
        private const int MAX_COUNT_MASK = 4095;
        #endregion

        #region public
        /// <summary>
        /// This field is static, so setting ContinuousScroll on any one buffer changes read order
        /// for every buffer of the same T.
        /// </summary>
        private static bool V_bContinuousScroll = true;

        public bool ContinuousScroll
        {
            set { V_bContinuousScroll = value; }
            get { return (V_bContinuousScroll); }
        }

        private int V_iWritePtr = 0;

        /// <summary>
        /// Constructor
        /// calling this constructor creates a buffer of fixed size 
        /// 4K (4096)
        /// </summary>
        public CRingBuffer_Graph()
        {
            // The default size is MAX_COUNT_MASK + 1, which is 4096 slots.
            V_aTBuffer = new T[MAX_COUNT_MASK + 1];
        }

        /// <summary>
        /// constructor with a given number of samples
        /// call this constructor to create a buffer of v_iCount samples.
        /// </summary>
        /// <param name="v_iCount"> 
        /// The size of the Buffer you want. This must be an 
        /// integer count. 
        /// </param>
        public CRingBuffer_Graph(int v_iCount)
        {
            // A count of 0 creates an empty array, and the first write then throws
            // IndexOutOfRangeException.
            V_aTBuffer = new T[v_iCount];
        }

        /// <summary>
        /// Writes one sample (T can be a user defined datatype or 
        /// a primitive datatype of C#). This is the only method that you 
        /// would need for Graphical Display of Data.
        /// </summary>
        /// <param name="objTSample">A datatype specified as T in C#</param>
        public void M_WriteOneSample(T objTSample)
        {
            V_aTBuffer[V_iWritePtr] = objTSample;
            V_iWritePtr++;
            V_iRollOverCount++;
            // The write pointer wraps to 0 after the last slot, so the oldest sample is
            // overwritten next.
            if (V_iWritePtr == V_aTBuffer.Length)
            {
                V_iWritePtr = 0;
            }
            // The count saturates at the capacity, so once the buffer is full it always equals
            // Length.
            if (V_iRollOverCount > V_aTBuffer.Length)
            {
                V_iRollOverCount = V_aTBuffer.Length;
            }
        }


        public int M_GetBufferCountForDisp()
        {
            return (V_iRollOverCount);
        }


        public void M_ClearBuffer()
        {
            // Resets each slot to default(T) and both counters, so reads start again from index 0.
            Array.Clear(V_aTBuffer, 0, V_aTBuffer.Length);
            V_iRollOverCount = 0;
            V_iWritePtr = 0;
        }

        public int M_GetWritePointer()
        {
            return (V_iWritePtr);
        }

        public T this[int ReadIndex]
        {
            get
            {
                if (ReadIndex > M_GetBufferCountForDisp())
                    throw new ArgumentException("Index must be less than Count.");

                // Once the buffer is full and scrolling is on, index 0 maps to the write pointer,
                // which holds the oldest sample. For example, with Length 4, WritePtr 3 and
                // ReadIndex 2, the slot is 5 - 4 = 1.
                if (V_bContinuousScroll && V_iRollOverCount == V_aTBuffer.Length)
                {
                    int i = V_iWritePtr + ReadIndex;
                    if (i >= V_aTBuffer.Length)
                    {
                        i -= V_aTBuffer.Length;
                    }
                    return V_aTBuffer[i];
                }
                else
                {
                    // Before the buffer is full, or with scrolling off, indexes map straight to
                    // slots in write order.
                    return V_aTBuffer[ReadIndex];
                }
            }
            set
            {
                // The setter uses the same oldest-first mapping as the getter, but it has no count
                // check.
                if (V_bContinuousScroll && V_iRollOverCount == V_aTBuffer.Length)
                {
                    int i = V_iWritePtr + ReadIndex;
                    if (i >= V_aTBuffer.Length)
                        i -= V_aTBuffer.Length;
                    V_aTBuffer[i] = value;
                }
                else
                {
                    V_aTBuffer[ReadIndex] = value;
                }
            }
        }
        #endregion
    }// end of class
}// end of namespace
