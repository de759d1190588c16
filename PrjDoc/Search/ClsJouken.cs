/*
 * Collects search filters for a document search, each as a SQL WHERE-clause fragment paired with a
 * readable label, and joins them into one filter string. Each Set method on ClsSrchConditionS
 * turns raw input into one or more ClsSrchCondition entries through Set, which appends to the
 * ArrayList base in call order. GetCondition or GetConditionOR later joins the stored fragments in
 * that same order. Quoted text values pass through Esc, while numeric inputs are only checked with
 * TryParse and appended as typed. GetListViewItem turns each entry into a ListView row for
 * display.
 */
namespace PrjDoc.Search
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	/// <summary>
	/// One filter entry: strCondition holds the SQL fragment that GetCondition joins, and
	/// strContents holds the label shown to the user.
	/// </summary>
	public class ClsSrchCondition
	{
		/// <summary>
		/// 検索条件データ
		/// </summary>
		public String strCondition = "";
		public String strContents = "";

		public void Set(string strA,string strB)
		{
			strCondition = strA;
			strContents = strB; 
		}
		public String GetStrCondition()
		{
			return strCondition;
		}
		public ListViewItem GetListViewItem(int nn)
		{
			// The row has three columns: the position padded to two digits, the SQL fragment, and
			// the label. For example, nn = 3 gives "03".
			string[] fld ={ nn.ToString("00"), strCondition, strContents };
			return new ListViewItem(fld);
		}
	}
	/// <summary>
	/// The stored ClsSrchCondition entries keep their insertion order, and the join methods read
	/// them in that order, so the first call decides which fragment leads the combined string.
	/// </summary>
	public class ClsSrchConditionS : ArrayList
	{
		/// <summary>
		/// These are scratch targets for the TryParse out parameters. Only the success flag is
		/// used, and the parsed values are overwritten by every check.
		/// </summary>
		DateTime ckdate;
		double ckint;

		private static string Esc(string strValue)
		{
			// Every single quote is doubled so the value stays inside one SQL string literal. For
			// example, A'B becomes A''B. A null input is returned as null.
			return strValue == null ? strValue : strValue.Replace("'", "''");
		}

		public void Set(string strA, string strB)
		{
			ClsSrchCondition cc = new ClsSrchCondition();
			cc.Set(strA, strB);
			Add(cc);
		}

		public void SetNend(string strY)
		{
			// For input A'B the clause is nendo = 'A''B'. The label keeps the raw, unescaped
			// input.
			Set("nendo = '" + Esc(strY) + "'", "年度" + strY);

		}
		public void SetNendIzen(string strY)
		{
			Set("nendo <= '" + Esc(strY) + "'", "年度 <= " +  strY);

		}
		public void SetShujuDay(string strYear, string strMonth, string strDay)
		{
			// The three parts are joined with slashes and parsed under the current culture. If
			// parsing fails, no entry is added. The joined text, not the parsed DateTime, goes
			// into the clause, so no zero padding or reformatting happens.
			String strDt = strYear + "/" + strMonth + "/" + strDay;
			if (DateTime.TryParse(strDt, out ckdate))
				Set("sjyymmdd = '" + strDt + "'", "収受年月日");
		}
		public void SetShujuDay(string strYMD)
		{
			String strDt = strYMD;
			if (DateTime.TryParse(strDt, out ckdate))
				Set("sjyymmdd = '" + strDt + "'", "収受年月日");
		}
		public void SetHassoDay(string strYear, string strMonth, string strDay)
		{
			String strDt = strYear + "/" + strMonth + "/" + strDay;
			if (DateTime.TryParse(strDt, out ckdate))
				Set("hsyymmdd = '" + strDt + "'", "発送年月日");
		}
		public void SetHassoDay(string strYMD)
		{
			String strDt = strYMD;
			if (DateTime.TryParse(strDt, out ckdate))
				Set("hsyymmdd = '" + strDt + "'", "発送年月日");
		}
		public void SetKaitoDay(string strYear, string strMonth, string strDay)
		{
			String strDt = strYear + "/" + strMonth + "/" + strDay;
			if (DateTime.TryParse(strDt, out ckdate))
				Set("ansyymmdd = '" + strDt + "'", "回答年月日");
		}
		public void SetKaitoDay(string strYMD)
		{
			String strDt = strYMD;
			if (DateTime.TryParse(strDt, out ckdate))
				Set("ansyymmdd = '" + strDt + "'", "回答年月日");
		}
		public void SetKaigiDay(string strYear, string strMonth, string strDay)
		{
			//	kaigiyymmdd1
			//	kaigiyymmdd2
			//	kaigiyymmdd3
			//	kaigiyymmdd4
			String strDt = strYear + "/" + strMonth + "/" + strDay;
			// This adds four separate entries, one per meeting-date column. GetCondition joins
			// them with AND, so all four columns must equal the date. GetConditionOR lets any one
			// of them match.
			if (DateTime.TryParse(strDt, out ckdate))
			{
				Set("kaigiyymmdd1 = '" + strDt + "'", "会議年月日1");
				Set("kaigiyymmdd2 = '" + strDt + "'", "会議年月日2");
				Set("kaigiyymmdd3 = '" + strDt + "'", "会議年月日3");
				Set("kaigiyymmdd4 = '" + strDt + "'", "会議年月日4");
			}
		}
		public void SetBunshoNo(string strNo)
		{
			//文書番号
			String strNum = strNo;
			// double.TryParse accepts decimals and signs, so "12.5" passes and the clause becomes
			// bango = 12.5.
			if (double.TryParse(strNum, out ckint))
				Set("bango = " + strNum, "文書番号");
		}
		public void SetBunshoNo(string strC,string strNoA, string strNoB)
		{
			//文書番号
			String strNum1 = strNoA;
			// With no second number given, the upper bound reuses the first. For example, ("5",
			// "") gives bango >= 5 and bango <= 5. A null strNoB also replaces the bound, and that
			// null then fails TryParse.
			String strNum2 = strNoA;
			if (strNoB != "")
				strNum2 = strNoB;
			// If both numbers parse, a range is added. If only the upper number parses, only bango
			// <= is added. If neither parses, only the year filter is added. If the lower number
			// parses but the upper does not, no entry is added.
			if ( double.TryParse(strNum1, out ckint))
			{
				if (double.TryParse(strNum2, out ckint))
				{
					String strA = String.Format("文書番号:{0}～{1}", strNum1, strNum2);
					Set("nendo = '" + Esc(strC) + "' and bango >= " + strNum1 + " and bango <= " + strNum2, strA);
				}
			}
			else
			{
				if (double.TryParse(strNum2, out ckint))
				{
					String strA = String.Format("文書番号:～{0}", strNum2);
					Set("nendo = '" + Esc(strC) + "' and bango <= " + strNum2, strA);
				}
				else
				{
					String strA = String.Format("文書番号:{0}", "全て");
					Set("nendo = '" + Esc(strC) + "'", strA);
				}
				
			}
		}

		public void SetBunshoNo(string strNoA, string strNoB)
		{
			//文書番号
			String strNum1 = strNoA;
			String strNum2 = strNoA;
			if (strNoB != "")
				strNum2 = strNoB;
			if (double.TryParse(strNum1, out ckint))
			{
				if (double.TryParse(strNum2, out ckint))
				{
					String strA = String.Format("文書番号:{0}～{1}", strNum1, strNum2);
					Set(" bango >= " + strNum1 + " and bango <= " + strNum2, strA);
				}
			}
			else
			{
				if (double.TryParse(strNum2, out ckint))
				{
					String strA = String.Format("文書番号:～{0}", strNum2);
					Set( " bango <= " + strNum2, strA);
				}
				else
				{
					String strA = String.Format("文書番号:{0}", "全て");
					// An entry with an empty SQL fragment still appears in the list with its
					// label. The join methods skip empty fragments, so it adds nothing to the
					// filter.
					Set("" , strA);
				}

			}
		}

		public void SetKaigiDay( string strDay1, string strDay2)
		{
			//	kaigiyymmdd1
			//	kaigiyymmdd2
			//	kaigiyymmdd3
			//	kaigiyymmdd4
			String strA = String.Format("会議年月日:{0}～{1}", strDay1,strDay2);
			String strContents = "";
			// The outer parentheses keep the four OR'd ranges as one group. Without them, joining
			// this fragment with others by AND would bind to only the first and last range.
			strContents += "(( kaigiyymmdd1>='" + Esc(strDay1) + "' and kaigiyymmdd1<='" + Esc(strDay2) + "' )";
			strContents += "OR ( kaigiyymmdd2>='" + Esc(strDay1) + "' and kaigiyymmdd2<='" + Esc(strDay2) + "' )";
			strContents += "OR ( kaigiyymmdd3>='" + Esc(strDay1) + "' and kaigiyymmdd3<='" + Esc(strDay2) + "' )";
			strContents += "OR ( kaigiyymmdd4>='" + Esc(strDay1) + "' and kaigiyymmdd4<='" + Esc(strDay2) + "' ))";
			Set(strContents,strA);
		}
		public void SetKaigiDay1(string strDay1, string strDay2)
		{
			String strA = String.Format("会議年月日1:{0}～{1}", strDay1, strDay2);
			String strContents = "( kaigiyymmdd1>='" + Esc(strDay1) + "' and kaigiyymmdd1<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public void SetKaigiDay2(string strDay1, string strDay2)
		{
			String strA = String.Format("会議年月日2:{0}～{1}", strDay1, strDay2);
			String strContents = "( kaigiyymmdd2>='" + Esc(strDay1) + "' and kaigiyymmdd2<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public void SetKaigiDay3(string strDay1, string strDay2)
		{
			String strA = String.Format("会議年月日3:{0}～{1}", strDay1, strDay2);
			String strContents = "( kaigiyymmdd3>='" + Esc(strDay1) + "' and kaigiyymmdd3<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public void SetKaigiDay4(string strDay1, string strDay2)
		{
			String strA = String.Format("会議年月日4:{0}～{1}", strDay1, strDay2);
			String strContents = "( kaigiyymmdd4>='" + Esc(strDay1) + "' and kaigiyymmdd4<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}

		public void SetSyujuDay(string strDay1, string strDay2)
		{
			string strA = String.Format("収受年月日:{0}～{1}",strDay1,strDay2);
			string strContents = "( sjyymmdd>='" + Esc(strDay1) + "' and sjyymmdd<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public  void SetRaisyoDay(string strDay1, string strDay2)
		{
			string strA = String.Format("来書年月日:{0}～{1}", strDay1, strDay2);
			string strContents = "( rsyymmdd>='" + Esc(strDay1) + "' and rsyymmdd<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public void SetHassoDay(string strDay1, string strDay2)
		{
			string strA = String.Format("発送年月日:{0}～{1}", strDay1, strDay2);
			string strContents = "( hsyymmdd>='" + Esc(strDay1) + "' and hsyymmdd<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public void SetKaitoDay(string strDay1, string strDay2)
		{
			string strA = String.Format("回答年月日:{0}～{1}", strDay1, strDay2);
			string strContents = "( ansyymmdd>='" + Esc(strDay1) + "' and ansyymmdd<='" + Esc(strDay2) + "' )";
			Set(strContents, strA);
		}
		public void SetRaishoNo(string strNo)
		{
			//来書番号
			String strNum = strNo;
			// This is an exact numeric match on rsbango. SetRaisyoNo below instead matches rsbango
			// as a substring with LIKE.
			if (double.TryParse(strNum, out ckint))
				Set("rsbango = " + strNum, "来書番号");
		}
		public void SetRaisyoHassoDay(string strDay1, string strDay2)
		{
			String strA = String.Format("来書発送期間:{0}～{1}", strDay1, strDay2);
			String strContents = "";
			strContents += "(( rsyymmdd>='" + Esc(strDay1) + "' and rsyymmdd<='" + Esc(strDay2) + "' )";
			strContents += "OR ( hsyymmdd>='" + Esc(strDay1) + "' and hsyymmdd<='" + Esc(strDay2) + "' ))";
			Set(strContents, strA);
		}
		public void SetShujuHassoDay(string strDay1, string strDay2)
		{
			String strA = String.Format("収受発送期間:{0}～{1}", strDay1, strDay2);
			String strContents = "";
			strContents += "(( sjyymmdd>='" + Esc(strDay1) + "' and sjyymmdd<='" + Esc(strDay2) + "' )";
			strContents += "OR ( hsyymmdd>='" + Esc(strDay1) + "' and hsyymmdd<='" + Esc(strDay2) + "' ))";
			Set(strContents, strA);
		}

		public void SetHsnLike(string strNo)
		{
			string strA = String.Format("発信人:{0}", strNo.Trim() );
			// The input is trimmed and wrapped in % wildcards for a substring match. A null input
			// throws on Trim.
			Set("hsn like '%" + Esc(strNo.Trim()) + "%'", strA);
		}
		public void SetHsn(string strNo)
		{
			string strA = String.Format("発信人:{0}", strNo.Trim());
			
			Set("hsn = '" + Esc(strNo.Trim()) + "' ", strA);
		}
		public void SetJsnLike(string strNo)
		{
			string strA = String.Format("受信人:{0}",  strNo.Trim());
			Set("jsn like '%" + Esc(strNo.Trim()) + "%'", strA);
		}
		public void SetJsn(string strNo)
		{
			string strA = String.Format("受信人:{0}", strNo.Trim());

			Set("jsn = '" + Esc(strNo.Trim()) + "' ", strA);
		}
		public void SetHaifu(string strNo)
		{
			// The label is fixed and does not include the searched text.
			string strA = "配布先";
			Set("haifusaki like '%" + Esc(strNo.Trim()) + "%'", strA);
		}
		public void SetRaisyoNo(string strNo)
		{
			Set("rsbango like '%" + Esc(strNo.Trim()) + "%'", "来書番号");
		}

		public void SetKeyWordAnd(String strA)
		{
			// The input must contain at least one comma. Without one, fld[1] throws
			// IndexOutOfRangeException, and any text after a second comma is ignored.
			string[] fld = strA.Split(',');
			string strB = String.Format("題名KeyWord :{0} AND {1} ", fld[0].Trim(),fld[1].Trim());
				Set("( title like '%" + Esc(fld[0].Trim()) + "%'  and title like '%" + Esc(fld[1].Trim())  + "%' )", strB);
		}
		public void SetKeyWordOr(String strA)
		{
			string[] fld = strA.Split(',');
			string strB = String.Format("題名KeyWord :{0} OR {1} ", fld[0].Trim(), fld[1].Trim());
				Set("( title like '%" + Esc(fld[0].Trim()) + "%'  or title like '%" + Esc(fld[1].Trim()) + "%' )", strB);
		}
		public ClsSrchCondition GetData(int nn)
		{
			// An index outside the list throws. A non-ClsSrchCondition object added through the
			// inherited ArrayList.Add fails this cast.
			return (ClsSrchCondition)this[nn];
		}
		public string GetCondition()
		{
			string strA = "";
			if (Count > 0)
			{
				foreach (ClsSrchCondition cc in this)
				{
					// The first clause has no leading operator. Every later clause is prefixed
					// with " AND ". Empty clauses are skipped.
					if (strA != "" && cc.GetStrCondition() != "")
						strA += " AND " + cc.GetStrCondition();
					else if (strA == "")
						strA = cc.GetStrCondition();
				}
			}
			return strA;
		}
		public string GetConditionOR()
		{
			string strA = "";
			if (Count > 0)
			{
				foreach (ClsSrchCondition cc in this)
				{
					// This uses the same skipping rule as GetCondition but joins with OR.
					// Fragments that contain their own OR groups rely on the outer parentheses
					// they carry.
					if (strA != "" && cc.GetStrCondition() != "")
						strA += " OR " + cc.GetStrCondition();
					else if (strA == "")
						strA = cc.GetStrCondition();
				}
			}
			return strA;
		}
		public void SetKaisaichiLike(string keyeword)
		{
			string strA = string.Format("開催地:{0}", keyeword);
			// The keyword is not trimmed here, unlike the sender and receiver filters. This method
			// matches the basho column, and SetBashoLike matches basho1.
			Set("basho like '%" + Esc(keyeword) + "%'", strA);
		}
		public void SetBashoLike(string keyeword)
		{
			string strA = string.Format("場所:{0}", keyeword);
			Set("basho1 like '%" + Esc(keyeword) + "%'", strA);
		}

	}
}
