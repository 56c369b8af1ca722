/*
 * Supplies two IComparer implementations for sorting fees in ascending order, CalcOrderComparer by
 * CalculationOrder and PaymentOrderComparer by PaymentOrder, for use with sorts such as
 * ArrayList.Sort.
 */
namespace Welririx.CDR
{
	using System;
	using System.Runtime;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Xml.Serialization;
	using System.Resources;

	using Welririx.Core;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;


	public class CalcOrderComparer: IComparer 
	{
		int IComparer.Compare(Object o1, Object o2) 
		{
			IFee oFee1 = o1 as IFee;
			IFee oFee2 = o2 as IFee;

			if (oFee1.CalculationOrder > oFee2.CalculationOrder)
			{
				return 1;
			}
			else if (oFee1.CalculationOrder < oFee2.CalculationOrder)
			{
				return -1;
			}
			else
			{
				// On equal CalculationOrder a surcharge fee sorts after a non-surcharge one; with
				// both at order 3, the non-surcharge fee comes first.
				if(oFee1.IsSurchargeFee && !oFee2.IsSurchargeFee)
				{
					return 1;
				}
				else if (!oFee1.IsSurchargeFee && oFee2.IsSurchargeFee)
				{
					return -1;
				}
				else
				{
					return 0;
				}
			}
			
		}
	}


	public class PaymentOrderComparer : IComparer
	{
		int IComparer.Compare(Object o1, Object o2) 
		{
			IFee oFee1 = o1 as IFee;
			IFee oFee2 = o2 as IFee;

			if(oFee1.PaymentOrder > oFee2.PaymentOrder)
			{
				return 1;
			}
			else if (oFee1.PaymentOrder < oFee2.PaymentOrder)
			{
				return -1;
			}
			else
			{
				// Equal PaymentOrder values compare as 0, so the relative order of such fees
				// depends on the sort used.
				return 0;
			}
		}
	}


}
