/*
 * Produces display text for search-condition enums and holds two static lookup tables keyed by
 * SearchConditionGroupType. One table lists the condition types allowed for each group, and the
 * other gives each group's default condition type. GetDisplayCollection and
 * GetDefaultSearchCondition fill their table with built-in values on first use if the matching Set
 * method has not run. A non-empty argument to a Set method replaces the whole table. Labels are
 * the condition text followed by a space and a symbol. For SearchConditionType the text comes from
 * message resources, and for other enums it is read through GetProperty with TypeDisplayAttribute.
 */
namespace CampaignEditor.UI.Components.ConditionConstruction.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using CampaignEditor.UI.Components.ConditionConstruction.Types;
	using Models = CampaignEditor.Models;
	using Yahoo;

	/// <summary>
	/// 列挙型定義
	/// </summary>
	public static class EnumExtension
	{
		#region Member

		/// <summary>
		/// SearchConditionGroupと SearchConditionのマッピングDictionary
		/// </summary>
		private static Dictionary<SearchConditionGroupType, SearchConditionType[]> _searchConditionGroupDictionary;

		/// <summary>
		/// Enumと SearchConditionのマッピングDictionary
		/// </summary>
		private static Dictionary<SearchConditionGroupType, SearchConditionType> _defaultSearchConditionGroupDictionary;

		#endregion

		#region Method

		/// <summary>
		/// 表示書式指定の列挙型を コンボボックス用のDictionaryに変換
		/// </summary>
		/// <param name="t">処理を行う列挙ID</param>
		/// <param name="searchConditionGroupType">SearchConditionGroupType</param>
		/// <returns>コンボボックス用Dictionary</returns>
		public static Dictionary<Enum, string> GetComboDictionary(Type t, SearchConditionGroupType searchConditionGroupType)
		{
			// A null or non-enum type is rejected with an ArgumentException that carries no
			// message.
			if (t == null || !t.IsEnum)
			{
				throw new ArgumentException();
			}

			// Each value of the enum becomes a key, and its label is built by ToDisplayText for
			// the given group.
			return Enum.GetValues(t).Cast<Enum>().ToDictionary(e => e, e => ToDisplayText(e, searchConditionGroupType));
		}

		/// <summary>
		/// 表示書式指定の列挙型を書式化して取得
		/// </summary>
		/// <param name="enumValue">処理を行う列挙値</param>
		/// <param name="searchConditionGroupType">SearchConditionGroupType</param>
		/// <returns>XAML表示フォーマット文字列</returns>
		public static string ToDisplayText(this Enum enumValue, SearchConditionGroupType? searchConditionGroupType)
		{
			// Concatenating a null symbol yields an empty string, so a value without a symbol
			// produces its text followed by a trailing space.
			return GetDisplayText(enumValue, searchConditionGroupType) + " " + GetDisplaySymbol(enumValue);
		}

		/// <summary>
		/// 表示書式指定の列挙型の文言を取得
		/// </summary>
		/// <param name="enumValue">処理を行う列挙値</param>
		/// <param name="searchConditionGroupType">SearchConditionGroupType</param>
		/// <returns>XAML表示フォーマット文字列</returns>
		public static string GetDisplayText(this Enum enumValue, SearchConditionGroupType? searchConditionGroupType)
		{
			// Condition types get their text from message resources, and the group argument only
			// matters for this branch.
			if (enumValue is SearchConditionType)
			{
				var searchCondition = (SearchConditionType)enumValue;

				switch (searchCondition)
				{
					case SearchConditionType.Equal:
						// The Enum group uses a separate label for Equal. Any other group, or a
						// null group, gets the standard label.
						return searchConditionGroupType == SearchConditionGroupType.Enum ? Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeEqualCustom : Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeEqual;
					case SearchConditionType.GreaterThanEqual:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeGreaterThanEqual;
					case SearchConditionType.GreaterThan:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeGreaterThan;
					case SearchConditionType.LessThanEqual:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeLessThanEqual;
					case SearchConditionType.LessThan:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeLessThan;
					case SearchConditionType.ContainsPart:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeContainsPart;
					case SearchConditionType.ContainsAll:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeContainsAll;
					case SearchConditionType.NotContains:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeNotContains;
					case SearchConditionType.NotEqual:
						// NotEqual switches label by group in the same way as Equal.
						return searchConditionGroupType == SearchConditionGroupType.Enum ? Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeNotEqualCustom : Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeNotEqual;
					case SearchConditionType.Empty:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeEmpty;
					case SearchConditionType.NotEmpty:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeNotEmpty;
					case SearchConditionType.InTheTopByRank:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeInTheTopByRank;
					case SearchConditionType.InTheTopByPercent:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeInTheTopByPercent;
					case SearchConditionType.InTheBottomByRank:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeInTheBottomByRank;
					case SearchConditionType.InTheBottomByPercent:
						return Models.Messages.SponsoredSearch.Message.Content_Label_SearchConditionTypeInTheBottomByPercent;
					default:
						// Unlisted condition values give empty text, so ToDisplayText returns just
						// a space plus the symbol.
						return string.Empty;
				}
			}

			// Enum types other than SearchConditionType take their text from the DisplayText entry
			// read via GetProperty with TypeDisplayAttribute.
			return enumValue.GetProperty<string, TypeDisplayAttribute>("DisplayText");
		}

		/// <summary>
		/// 表示書式指定の列挙型の表示シンボルを取得
		/// </summary>
		/// <param name="enumValue">処理を行う列挙値</param>
		/// <returns>表示シンボル</returns>
		public static string GetDisplaySymbol(this Enum enumValue)
		{
			return enumValue.GetProperty<string, TypeDisplayAttribute>("DisplaySymbol");
		}

		/// <summary>
		/// 表示書式指定の列挙型の表示書式文字列を取得
		/// </summary>
		/// <param name="enumValue">処理を行う列挙値</param>
		/// <returns>XAML表示フォーマット文字列</returns>
		public static string GetDisplayFormat(this Enum enumValue)
		{
			return enumValue.GetProperty<string, TypeDisplayAttribute>("DisplayFormat");
		}

		/// <summary>
		/// 表示書式指定の列挙型の必須値情報を取得
		/// </summary>
		/// <param name="enumValue">処理を行う列挙値</param>
		/// <returns>XAML表示フォーマット文字列</returns>
		public static bool GetNecessaryValue(this Enum enumValue)
		{
			return enumValue.GetProperty<bool, TypeDisplayAttribute>("NecessaryValue");
		}

		/// <summary>
		/// SearchConditionGroupと SearchConditionのマッピング情報を初期化
		/// </summary>
		/// <param name="searchConditionGroupDictionary">条件グループ一覧</param>
		public static void SetSearchConditionGroup(Dictionary<SearchConditionGroupType, SearchConditionType[]> searchConditionGroupDictionary = null)
		{
			// These arrays are shared by reference, so Number, Date and Decimal all hold the same
			// numberGroup instance.
			var containPartEqualgroup = new[]
											{
												SearchConditionType.ContainsPart, SearchConditionType.Equal, SearchConditionType.NotEqual, SearchConditionType.NotContains,
												SearchConditionType.Empty, SearchConditionType.NotEmpty
											};
			var containPartGroup = new[] { SearchConditionType.ContainsPart, SearchConditionType.Equal, SearchConditionType.NotEqual, SearchConditionType.NotContains };
			var numberGroup = new[]
									{
										SearchConditionType.Equal, SearchConditionType.NotEqual,
										SearchConditionType.LessThan, SearchConditionType.LessThanEqual, SearchConditionType.GreaterThan, SearchConditionType.GreaterThanEqual,
										SearchConditionType.Empty, SearchConditionType.NotEmpty
									};

			// Text allows Empty and NotEmpty, while Id has only the four containment and equality
			// types. Flag and Enum allow just Equal and NotEqual.
			Dictionary<SearchConditionGroupType, SearchConditionType[]> initDictionary = new Dictionary<SearchConditionGroupType, SearchConditionType[]>
								{
									{ SearchConditionGroupType.Text, containPartEqualgroup },
									{ SearchConditionGroupType.Id, containPartGroup },
									{ SearchConditionGroupType.Number, numberGroup },
									{ SearchConditionGroupType.Date, numberGroup },
									{ SearchConditionGroupType.Flag, new[] { SearchConditionType.Equal, SearchConditionType.NotEqual } },
									{ SearchConditionGroupType.Enum, new[] { SearchConditionType.Equal, SearchConditionType.NotEqual } },
									{ SearchConditionGroupType.Decimal, numberGroup },
								};

			// The built-in table is assigned first, so a null or empty argument leaves it in
			// place.
			_searchConditionGroupDictionary = initDictionary;

			if (searchConditionGroupDictionary != null && searchConditionGroupDictionary.Any())
			{
				// A custom table replaces the built-in one outright, with no merge. A group
				// missing from it makes the indexer in GetDisplayCollection throw
				// KeyNotFoundException.
				_searchConditionGroupDictionary = searchConditionGroupDictionary;
			}
		}

		/// <summary>
		/// SearchConditionと SearchConditionGroupのマッピング情報を初期化
		/// </summary>
		/// <param name="customData">カスタムデータ</param>
		public static void SetDefaultSearchConditionGroupDictionary(Dictionary<SearchConditionGroupType, SearchConditionType> customData = null)
		{
			// Text and Id default to ContainsPart, and every other group defaults to Equal.
			Dictionary<SearchConditionGroupType, SearchConditionType> initData = new Dictionary<SearchConditionGroupType, SearchConditionType>
																	{
																		{ SearchConditionGroupType.Text, SearchConditionType.ContainsPart },
																		{ SearchConditionGroupType.Id, SearchConditionType.ContainsPart },
																		{ SearchConditionGroupType.Number, SearchConditionType.Equal },
																		{ SearchConditionGroupType.Date, SearchConditionType.Equal },
																		{ SearchConditionGroupType.Flag, SearchConditionType.Equal },
																		{ SearchConditionGroupType.Enum, SearchConditionType.Equal },
																		{ SearchConditionGroupType.Decimal, SearchConditionType.Equal },
																	};

			_defaultSearchConditionGroupDictionary = initData;

			if (customData != null && customData.Any())
			{
				// As with the group table, a non-empty argument replaces the defaults completely.
				_defaultSearchConditionGroupDictionary = customData;
			}
		}

		#endregion

		#region インスタンスメソッド

		/// <summary>
		/// SearchConditionGroupに対応する SearchCondition一覧を取得
		/// </summary>
		/// <param name="enumValue">編集を行う列挙値 (SearchConditionGroup)</param>
		/// <returns>結果</returns>
		public static Dictionary<SearchConditionType, string> GetDisplayCollection(this Enum enumValue)
		{
			SearchConditionGroupType groupType;
			// Lazy first-use initialisation with the built-in table when SetSearchConditionGroup
			// has not been called.
			if (_searchConditionGroupDictionary == null)
			{
				SetSearchConditionGroup();
			}

			if (enumValue is SearchConditionGroupType)
			{
				groupType = (SearchConditionGroupType)enumValue;
			}
			else
			{
				// An enum of any other type yields an empty dictionary rather than an error.
				return new Dictionary<SearchConditionType, string>();
			}

			// The group is passed through to the labels so that the Enum group gets its custom
			// Equal and NotEqual text. For example, Flag yields two entries, Equal and NotEqual,
			// each mapped to its label.
			return _searchConditionGroupDictionary?[groupType].ToDictionary(e => e, e => ToDisplayText(e, groupType));
		}

		/// <summary>
		/// SearchConditionGroupに対応する SearchConditionを取得
		/// </summary>
		/// <param name="enumValue">編集を行う列挙値 (SearchConditionGroup)</param>
		/// <returns>結果</returns>
		public static SearchConditionType? GetDefaultSearchCondition(this Enum enumValue)
		{
			// Lazy first-use initialisation, matching GetDisplayCollection.
			if (_defaultSearchConditionGroupDictionary == null)
			{
				SetDefaultSearchConditionGroupDictionary();
			}

			SearchConditionGroupType groupType;
			if (enumValue is SearchConditionGroupType)
			{
				groupType = (SearchConditionGroupType)enumValue;
			}
			else
			{
				// A non-group enum returns null rather than a default.
				return null;
			}

			// For example, Date returns Equal and Id returns ContainsPart. A group absent from a
			// custom table throws KeyNotFoundException.
			return _defaultSearchConditionGroupDictionary?[groupType];
		}

		#endregion
	}
}
