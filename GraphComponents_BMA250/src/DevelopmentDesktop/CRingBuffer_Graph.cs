using System;

namespace DevelopmentDesktop
{
    /// <summary>
    /// Fixed-size ring buffer. The write pointer wraps at the array length and the count saturates
    /// there: with length 1000, 1005 writes leave the pointer at 5 and the count at 1000.
    /// </summary>
    public class CRingBuffer_Graph<T>
    {
        /// <summary>
        /// Static, so it is shared by all instances with the same T.
        /// </summary>
        static bool V_bContinuousScroll = true;

        const int MAX_COUNT_MASK = 0xfff;

        private T[] V_aTBuffer;

        int V_iWritePtr;

        int V_iRollOverCount;



        public bool ContinuousScroll
        {
            get { return V_bContinuousScroll; }
            set { V_bContinuousScroll = value; }
        }

        /// <summary>
        /// Constructors 
        /// </summary>
        public CRingBuffer_Graph()
        {
            V_aTBuffer = new T[4096];
        }

        public CRingBuffer_Graph(int v_iCount)//Constructor given the count that coresponds to the V_aiXPixels array size
          //Therefore equals the range that x is restricted to
        {
            V_aTBuffer = new T[v_iCount];
        }



        /// <summary>
        /// Write one sample to Ring Buffer at the current write pointer.
        /// </summary>
        /// <param name="objTSample">Sample to Write.</param>
        public void M_WriteOneSample(T objTSample)
        {
            V_aTBuffer[V_iWritePtr] = objTSample;
            V_iWritePtr = V_iWritePtr + 1;
            V_iRollOverCount = V_iRollOverCount + 1; //Tracks how many samples have been received so far since startup

            if (V_iWritePtr == (V_aTBuffer.Length))
            {
                V_iWritePtr = 0;
            }

            if (V_iRollOverCount > V_aTBuffer.Length)
            {
                V_iRollOverCount = V_aTBuffer.Length;
            }
        }

        /// <summary>
        /// Get the samples.
        /// </summary>
        /// <returns>Sample Count.</returns>
        public int M_GetBufferCountForDisp()
        {
            return V_iRollOverCount;
        }

        /// <summary>
        /// Reset all the samples in the buffer.
        /// </summary>
        public void M_ClearBuffer()
        {
            // Zeroes every slot and resets the pointer, so the next write lands in slot 0.
            Array.Clear(V_aTBuffer, 0, V_aTBuffer.Length);
            V_iRollOverCount = 0;
            V_iWritePtr = 0;
        }
        public int M_GetWritePointer()
        {
            return V_iWritePtr;
        }
        public T this[int ReadIndex]
        {
            get
            {
                if (ReadIndex > M_GetBufferCountForDisp())
                {
                    throw new System.ArgumentException("Index must be less than Count.");
                }
                // Continuous scroll over a full buffer reads oldest first. With the pointer at 5
                // and length 1000, index 0 reads slot 5 and index 996 reads slot 1.
                if ((V_bContinuousScroll) && (V_iRollOverCount == V_aTBuffer.Length))
                {
                    int iIndex = V_iWritePtr + ReadIndex;
                    if (iIndex >= V_aTBuffer.Length)
                    {
                        iIndex -= V_aTBuffer.Length;
                    }
                    return V_aTBuffer[iIndex];
                }
                else
                {
                    return V_aTBuffer[(ReadIndex)];
                }
            }
            set
            {
                if ((V_bContinuousScroll) && (V_iRollOverCount == V_aTBuffer.Length))
                {
                    int iIndex = V_iWritePtr + ReadIndex;
                    if (iIndex >= V_aTBuffer.Length)
                    {
                        iIndex -= V_aTBuffer.Length;
                    }
                    V_aTBuffer[iIndex] = value;
                }
                else
                {
                    V_aTBuffer[ReadIndex] = value;
                }
            }
        }
    }
}
