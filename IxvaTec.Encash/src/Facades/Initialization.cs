/*
 * Seeds three reference directories held by DirectoryService: Sko entries, currencies and
 * nominals. Each is seeded by comparing a hard-coded reference array with the list the service
 * returns and writing back only what is missing or differs. DirectoryInitialization is the one
 * public entry point; it opens a single DirectoryService, hands it to the three private methods in
 * a fixed order and disposes it afterwards. Each private method loads its list once, matches
 * reference items by its own key, appends missing items to that loaded list, and saves either per
 * change or once at the end. Items already stored but absent from a reference array are never
 * removed or altered.
 */
namespace IxvaTec.Encash.Facades
{
  using System.Linq;
  using IxvaTec.Shared.CustomTypes;
  using IxvaTec.Encash.DomainModel.Entities;

  /// <summary>
  /// Keeps no state of its own; everything the seeding steps share travels through the
  /// DirectoryService argument.
  /// </summary>
  public static class Initialization
  {
    /// <summary>
    /// Call this before anything reads these directories, since the lookups, flags and currencies
    /// that later code may rely on are only guaranteed present once it has run.
    /// </summary>
    public static void DirectoryInitialization()
    {
      // The using block disposes the service even if a step throws, but a throw in an earlier step
      // skips the steps after it.
      using (var directoryService = new DirectoryService())
      {
        // Currencies are seeded before nominals, so the currency codes that the nominal rows refer
        // to through new Currency(code) are stored before any nominal row that uses them is saved.
        SkoInitialization(directoryService);
        CurrencyInitialization(directoryService);
        NominalInitialization(directoryService);
      }
    }

    /// <summary>
    /// Ensures every reference currency code exists, matching on Code alone; an existing row keeps
    /// its stored name, visibility, default flag and rate, so changing those values in the array
    /// below has no effect on a database that already holds the code.
    /// </summary>
    private static void CurrencyInitialization(DirectoryService directoryService)
    {
      // The returned collection is both searched and appended to, so each added currency is
      // visible to the lookups of later iterations.
      var currencyTables = directoryService.GetCurrencyList();
      // Only code 980 is marked IsDefault, and every entry starts with a rate of 1. Entries with
      // IsVisible false are still seeded; the flag is only stored. Codes 974 and 933 carry the
      // same Name but are separate keys, so both get rows.
      var etalonCurrencyTables = new[]
                                   {
                                     new CurrencyTable {Code = 980, IsDefault = true, IsVisible = true, Name = "Гривна Украины", Rate = 1.0},
                                     new CurrencyTable {Code = 978, IsDefault = false, IsVisible = true, Name = "Евро", Rate = 1},
                                     new CurrencyTable {Code = 840, IsDefault = false, IsVisible = true, Name = "Доллар США", Rate = 1},
                                     new CurrencyTable {Code = 826, IsDefault = false, IsVisible = true, Name = "Фунт стерлингов", Rate = 1},
                                     new CurrencyTable {Code = 756, IsDefault = false, IsVisible = true, Name = "Швейцарский франк", Rate = 1},
                                     new CurrencyTable {Code = 643, IsDefault = false, IsVisible = true, Name = "Российский рубль", Rate = 1},
                                     new CurrencyTable {Code = 888, IsDefault = false, IsVisible = true, Name = "Внебаланс", Rate = 1},

                                     new CurrencyTable {Code = 124, IsDefault = false, IsVisible = false, Name = "Канадский доллар", Rate = 1},
                                     new CurrencyTable {Code = 348, IsDefault = false, IsVisible = false, Name = "Венгерский форинт", Rate = 1},
                                     new CurrencyTable {Code = 974, IsDefault = false, IsVisible = false, Name = "Белорусский рубль", Rate = 1},
                                     new CurrencyTable {Code = 933, IsDefault = false, IsVisible = false, Name = "Белорусский рубль", Rate = 1},
                                     new CurrencyTable {Code = 985, IsDefault = false, IsVisible = false, Name = "Польский злотый", Rate = 1}
                                   };

      // Walks the reference set in array order, so missing currencies are added to the list in
      // this order.
      foreach (var currency in etalonCurrencyTables)
      {
        // If the stored list holds the same code more than once, FirstOrDefault takes the first;
        // any match at all counts as present.
        CurrencyTable item =
          currencyTables.Where(c => c.Code == currency.Code).FirstOrDefault();
        // A found code is left untouched; only absent codes lead to a write.
        if (item == null)
        {
          // The new row goes into the loaded collection before saving, because SaveCurrency is
          // given the whole collection rather than the single item.
          currencyTables.Add(currency);
          // Saving happens inside the loop, once per missing code, each time with the whole
          // growing collection. On an empty store this runs 12 times, the last call carrying all
          // 12 currencies; on a fully seeded store it never runs.
          directoryService.SaveCurrency(currencyTables);
        }
      }
    }

    /// <summary>
    /// Ensures the reference nominals exist and forces the Enable flag of matching stored rows to
    /// the reference value. The key is currency, value and IsExchange, so the same value can exist
    /// twice for one currency: 980 has value 1 once with IsExchange false and once with true.
    /// </summary>
    private static void NominalInitialization(DirectoryService directoryService)
    {
      // Missing nominals are appended to this loaded list, and the list is saved as a whole once
      // the loop ends.
      var nominals = directoryService.GetNominalList();
      // The array is grouped by currency inside regions. Each group lists entries with IsExchange
      // false first, then those with IsExchange true. For code 980 the three smallest IsExchange
      // values, 0.01, 0.02 and 0.05, are the only entries with Enable false. Because of the Enable
      // sync below, those stored rows are switched off again on every run, even if someone enabled
      // them in between.
      var etalonNominals = new[]
                           {
                             #region Гривня

                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 2},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 200},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 500},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = false, Value = 1000},

                             new Nominal {Enable = false, Currency = new Currency(980), IsExchange = true, Value = 0.01},
                             new Nominal {Enable = false, Currency = new Currency(980), IsExchange = true, Value = 0.02},
                             new Nominal {Enable = false, Currency = new Currency(980), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 0.25},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 0.5},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 2},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(980), IsExchange = true, Value = 10},

                             #endregion

                             #region Долар

                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 2},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = false, Value = 100},

                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = true, Value = 0.01},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = true, Value = 0.25},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = true, Value = 0.5},
                             new Nominal {Enable = true, Currency = new Currency(840), IsExchange = true, Value = 1},

                             #endregion

                             #region Евро

                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 200},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = false, Value = 500},

                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 0.01},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 0.02},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 0.5},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(978), IsExchange = true, Value = 2},

                             #endregion

                             #region Росийский рубль

                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 500},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 1000},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = false, Value = 5000},

                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 0.01},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 0.5},

                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(643), IsExchange = true, Value = 100},

                             #endregion

                             #region фунт стерлингов

                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = false, Value = 50},

                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 0.01},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 0.02},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 0.2},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 0.5},
                             new Nominal {Enable = true, Currency = new Currency(826), IsExchange = true, Value = 1},

                             #endregion

                             #region швейцарский франк

                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = false, Value = 200},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = false, Value = 1000},

                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 0.2},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 0.5},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 2},
                             new Nominal {Enable = true, Currency = new Currency(756), IsExchange = true, Value = 5},

                             #endregion

                             #region внебаланс

                             new Nominal {Enable = true, Currency = new Currency(888), IsExchange = false, Value = 1},

                             #endregion

                             #region Канадский доллар

                             new Nominal {Enable = true, Currency = new Currency(124), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(124), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(124), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(124), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(124), IsExchange = false, Value = 100},

                             #endregion

                             #region Венгерский форинт

                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 200},
                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 500},
                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 1000},
                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 2000},
                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 5000},
                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 10000},
                             new Nominal {Enable = true, Currency = new Currency(348), IsExchange = false, Value = 20000},

                             #endregion

                             #region Белорусский рубль на МБ

                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 500},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 1000},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 5000},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 10000},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 20000},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 50000},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 100000},
                             new Nominal {Enable = true, Currency = new Currency(974), IsExchange = false, Value = 200000},

                             #endregion

                             #region Белорусский рубль на БО

                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 5},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 200},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = false, Value = 500},

                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 0.01},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 0.02},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 0.05},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 0.1},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 0.2},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 0.5},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 1},
                             new Nominal {Enable = true, Currency = new Currency(933), IsExchange = true, Value = 2},

                             #endregion

                             #region Польский злотый

                             new Nominal {Enable = true, Currency = new Currency(985), IsExchange = false, Value = 10},
                             new Nominal {Enable = true, Currency = new Currency(985), IsExchange = false, Value = 20},
                             new Nominal {Enable = true, Currency = new Currency(985), IsExchange = false, Value = 50},
                             new Nominal {Enable = true, Currency = new Currency(985), IsExchange = false, Value = 100},
                             new Nominal {Enable = true, Currency = new Currency(985), IsExchange = false, Value = 200}

                             #endregion
                           };

      Nominal item;
      // Each reference entry is looked up independently; order affects only the order in which
      // missing nominals are appended.
      foreach (var nominal in etalonNominals)
      {
        // Currency is compared with the == operator of the Currency type, so whether a stored row
        // matches the freshly built new Currency(code) depends on how that type defines equality.
        // Value is compared exactly, so a stored 0.1 only matches if it holds the identical
        // number.
        item = nominals.Where(c => c.Currency == nominal.Currency && c.Value == nominal.Value &&
          c.IsExchange == nominal.IsExchange).FirstOrDefault();
        // No stored row with this currency, value and IsExchange, so the reference entry is queued
        // for saving as a new row.
        if (item == null)
        {
          // Added to the loaded list so SaveNominalList writes it with everything else; nothing is
          // persisted per item here.
          nominals.Add(nominal);
        }
        else
        {
          // The negation binds to item.Enable before the comparison, so this reads as
          // (!item.Enable) == nominal.Enable, which for two booleans is true exactly when they
          // differ. Example: stored true, reference false gives false == false, which is true, so
          // the stored row is set to false; equal flags give false and nothing changes.
          if (!item.Enable == nominal.Enable)
            item.Enable = nominal.Enable;
        }
      }
      // Runs once after the loop and always runs, even when nothing was added or changed; the
      // whole list is passed, carrying both the new rows and the Enable changes made on existing
      // ones.
      directoryService.SaveNominalList(nominals);
    }

    /// <summary>
    /// Ensures each reference Sko number exists with the reference IsCurrency flag. A row with the
    /// same number but a different flag is corrected in place rather than duplicated; its stored
    /// Name is never changed.
    /// </summary>
    private static void SkoInitialization(DirectoryService directoryService)
    {
      // New entries are appended to this loaded list, so later iterations see them, although each
      // reference number appears only once in the array below.
      var skoList = directoryService.GetSkoList();
      // Reference entries, keyed by Number; the Name values are stored only for newly added rows.
      var skoDictionary = new[]
                          {
                            new Sko {Name = "Торговая выручка", Number = 2, IsCurrency = false},
                            new Sko {Name = "Выручка за оказанные услуги", Number = 5, IsCurrency = false},
                            new Sko {Name = "Другая выручка", Number = 32, IsCurrency = false},
                            new Sko {Name = "Другие поступления", Number = 20, IsCurrency = true},
                            new Sko {Name = "Внесение торговой выручки", Number = 24, IsCurrency = true},
                            new Sko {Name = "Приход наличности из НБУ, др. банков", Number = 37, IsCurrency = false},
                            new Sko {Name = "Приход наличности от ББ подразд.", Number = 39, IsCurrency = false},
                            new Sko {Name = "Перемещение из оп.кассы КБ в его БО", Number = 66, IsCurrency = false},
                            new Sko {Name = "Пересылка средств в обор.касу НБУ", Number = 72, IsCurrency = false},
                            new Sko {Name = "Возврат налич., полученной под отчёт", Number = 56, IsCurrency = true},

                            new Sko { Name = "Надходження від підприємств поштового зв’язку", Number = 17, IsCurrency = false},
                            new Sko {Name = "Передача подкр. вал. между подразд.", Number = 68, IsCurrency = true}

                          };

      // Each reference entry is handled on its own, and any change is saved at once with SaveSko
      // for that single item, unlike nominals, which are saved once as a list.
      foreach (var sko in skoDictionary)
      {
        // The first lookup needs both number and flag to agree; a full match means the stored row
        // is already correct and the entry is skipped.
        var item = skoList.Where(b => b.Number == sko.Number && b.IsCurrency == sko.IsCurrency).FirstOrDefault();
        // Reaching here means no row has this number with this flag, but a row with the number and
        // the other flag may still exist.
        if (item == null)
        {
          // Checks for the number alone to tell a flag mismatch apart from a number that is wholly
          // missing. Example: a stored Number 20 with IsCurrency false fails the first lookup for
          // the reference 20/true, but is found here.
          if (skoList.Where(b => b.Number == sko.Number).FirstOrDefault() != null)
          {
            // Repeats the number-only lookup to get the row; with duplicate numbers in the stored
            // list, only the first one is corrected.
            Sko sk = skoList.Where(b => b.Number == sko.Number).FirstOrDefault();
            if (sk != null)
            {
              // Only the flag is overwritten; the stored name and other fields stay as they were.
              sk.IsCurrency = sko.IsCurrency;
              // The existing row is saved rather than the reference object, so the stored record
              // is updated instead of a second row being written for the same number.
              directoryService.SaveSko(sk);
            }
          }
          else
          {
            // The number is absent altogether, so the reference object itself becomes the new row
            // and is kept in the loaded list.
            skoList.Add(sko);
            // Saved immediately, so the row is stored even if a later entry's save throws.
            directoryService.SaveSko(sko);
          }
        }
      }
    }
  }
}
