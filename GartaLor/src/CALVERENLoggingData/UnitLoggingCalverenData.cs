/*
 * Holds one logging sample, a type byte and three floats for depth, signal and gain. It converts
 * that sample two ways: through ISerializable key/value serialization, and from a packed binary
 * record inside a byte array. The sequential, one-byte-packed layout lets ConvertToRecord copy
 * Length bytes into unmanaged memory and have the marshaller build a new instance from them field
 * by field. Each constructor, Clear and GetObjectData catch exceptions and send them to the
 * ExceptionLog singleton instead of throwing.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENLoggingData
{
	//	UnitLogging
	//		byte		type;
	//		float		depth;
	//		float		signal;
	//		float		gain;

	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public class UnitLoggingCalverenData : ISerializable
	{
		#region MEMBERS
		/// <summary>
		/// Declaration order fixes the binary layout: with Pack = 1 the type byte sits at offset 0,
		/// depth at 1, signal at 5 and gain at 9, so reordering these fields changes how records
		/// are decoded.
		/// </summary>
		private byte		mType;
		private float		mDepth;
		private float		mSignal;
		private float		mGain;
		#endregion

		#region CONSTRUCTION
		//==============================================================================
		//	Constructor
		//==============================================================================
		public UnitLoggingCalverenData()
		{
			try
			{
				mType = 0;
				mDepth = 0;
				mSignal = 0;
				mGain = 0;
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData::UnitLoggingCalverenData", exception);
			}
		}

		//==============================================================================
		//	Constructor
		//==============================================================================
		public UnitLoggingCalverenData(byte type, float depth, float signal, float gain)
		{
			try
			{
				mType = type;
				mDepth = depth;
				mSignal = signal;
				mGain = gain;
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData::UnitLoggingCalverenData", exception);
			}
		}

		//==============================================================================
		//	Read	Constructor
		//==============================================================================
		public UnitLoggingCalverenData(SerializationInfo info, StreamingContext ctxt)
		{
			try
			{
				// A missing or mistyped key is caught and logged, so the object is still created
				// with that field and every later one left at zero.
				mType =		(byte)info.GetByte("type");
				mDepth =	(float)info.GetSingle("depth");
				mSignal =	(float)info.GetSingle("signal");
				mGain =		(float)info.GetSingle("gain");
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData::UnitLoggingCalverenData", exception);
			}
		}
		#endregion


		#region UTILITY_FUNCTIONS
		//==============================================================================
		//	Clear
		//==============================================================================
		public void Clear()
		{
			try
			{
				mType = 0;
				mDepth = 0;
				mSignal = 0;
				mGain = 0;
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData::Clear", exception);
			}
		}
		#endregion

		#region SERIALISATION
		//==============================================================================
		//	GetObjectData
		//==============================================================================
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
		{
			try
			{
				// These keys match those read by the serialization constructor; changing one side
				// alone breaks reloading.
				info.AddValue("type", mType);
				info.AddValue("depth", mDepth);
				info.AddValue("signal", mSignal);
				info.AddValue("gain", mGain);
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData::GetObjectData", exception);
			}
		}
		#endregion

		#region PROPERTIES
		//==============================================================================
		//	Length
		//==============================================================================
		public static int Length
		{
			// 1 + 4 + 4 + 4 = 13 bytes, the packed size of one record, which must stay in step
			// with the fields above.
			get { return (sizeof(byte) + sizeof(float) + sizeof(float) + sizeof(float)); }
		}
		//==============================================================================
		//	ConvertToRecord
		//==============================================================================
		public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingCalverenData UnitLoggingCalverenData)
		{
			// Returns 0 on success and 55 after logging any failure; on failure the ref argument
			// keeps whatever it held before.
			try
			{
				// One record is nSize bytes from nIndex on; for example, nIndex 26 reads bytes 26
				// through 38.
				int nSize = UnitLoggingCalverenData.Length;

				IntPtr ip = Marshal.AllocHGlobal(nSize);

				// Throws if fewer than nSize bytes remain after nIndex, which lands in the catch
				// below.
				Marshal.Copy(byteArray, nIndex, ip, nSize);

				// PtrToStructure with a type argument allocates a new object, so the caller's
				// reference is replaced rather than filled; the floats are taken in the machine's
				// native byte order.
				UnitLoggingCalverenData = (UnitLoggingCalverenData)Marshal.PtrToStructure(ip,	typeof(UnitLoggingCalverenData));

				Marshal.FreeHGlobal(ip);

				return 0;
			}
			catch (System.Exception exception)
			{
				ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingCalverenData::ConvertToRecord", exception);
				return 55;
			}
		}
		//==============================================================================
		//	Type	Property
		//==============================================================================
		public byte Type
		{
			get { return mType; }
			set { mType = value; }
		}
		//==============================================================================
		//	Depth	Property
		//==============================================================================
		public float Depth
		{
			get { return mDepth; }
			set { mDepth = value; }
		}
		//==============================================================================
		//	Signal	Property
		//==============================================================================
		public float Signal
		{
			get { return mSignal; }
			set { mSignal = value; }
		}
		//==============================================================================
		//	Gain	Property
		//==============================================================================
		public float Gain
		{
			get { return mGain; }
			set { mGain = value; }
		}
		#endregion
	}
}
