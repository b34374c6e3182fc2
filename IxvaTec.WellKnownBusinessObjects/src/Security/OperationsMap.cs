using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IxvaTec.WellKnownBusinessObjects.Security
{
  /// <summary>
  /// Карта полномочий
  /// </summary>
  public static class OperationsMap
  {
    #region Свойства
    /// <summary>
    /// Все полномочия
    /// </summary>
    private static readonly ConcurrentBag<string> AllOperations = new ConcurrentBag<string>();

    /// <summary>Получены ли все полномочия</summary>
    private static bool _isAllOperationsRetrieved;

    /// <summary>
    /// Полномочия, определяющие доступ к разделам (ролей словаря "Разделы (Справочник)")
    /// </summary>
    public static string[] AccessToTheModuleOperations
    {
      get
      {
        // The array is built once, on the first read, from whatever the fields hold at that
        // moment. If it is read before Init has run, it keeps those null entries for the life of
        // the process, because the cache is never reset.
        return accessToTheModuleOperations ?? (accessToTheModuleOperations = new[]
        {
          Administrator.AccessToTheModule,
          EncashReception.AccessToTheModule,
          Directories.AccessToTheModule,
          Events.AccessToTheModule,
          RecCenter.RC01AccessToTheModule,
          BackOffice.AccessToTheModule,
          Monitoring.AccessToTheModule,
          Enquiries.AccessToTheModule,
          Analytics.AccessToTheModule,
          CashVault.CV01AccessToTheModule,
          CashInTransit.AccessToTheModule,
          Management.AccessToTheModule
        });

      }
    }

    /// <summary>
    /// Backing cache for AccessToTheModuleOperations. It stays null until the property is first
    /// read.
    /// </summary>
    private static string[] accessToTheModuleOperations;
    #endregion Свойства

    #region Методы
    /// <summary>
    /// Инициализация полномочий для клиента <paramref name="customer"/>
    /// </summary>
    public static void Init(Customers customer)
    {
      // Each field the traverser reports is static, so null is passed as the target and the
      // operation name is written straight into the field. Any permission field read before this
      // call still holds null.
      new OperationsTraverser(customer).Traverse(delegate(FieldInfo field, string operationName)
      {
        // On .NET Framework, reflection can write a static readonly field after its type has been
        // initialised, which is the only way these readonly fields ever get a value.
        field.SetValue(null, operationName);
      }, null, false);
    }

    /// <summary>
    /// Fills the shared bag only on the first call. Every later call returns a copy of that first
    /// result, whatever customer it is passed.
    /// </summary>
    public static List<string> GetAllOperations(Customers customer)
    {
      // The customer argument is not consulted on this path, so the list always reflects the
      // customer from the first call.
      if (_isAllOperationsRetrieved)
        return AllOperations.ToList();

      // Unlike Init, this writes nothing into the fields. It only collects the names the traverser
      // yields for this customer.
      new OperationsTraverser(customer).Traverse((field, operationName) => AllOperations.Add(operationName), null, true);
      // Set after the bag is filled, so a call that throws during traversal leaves the flag false
      // and the next call traverses again.
      _isAllOperationsRetrieved = true;

      // ToList returns a new list, so callers can change it without touching the shared bag.
      return AllOperations.ToList();
    }

    /// <summary>
    /// Получить полномочие по полному имени класса и имени поля
    /// </summary>
    /// <param name="rootClassName">Имя корневого класса карты полномочий</param>
    /// <param name="operationShortName">Имя поля класса полномочия</param>
    /// <param name="operation"></param>
    public static bool GetOperationByClassField(string rootClassName, string operationShortName, out string operation)
    {
      // The name is built in the form the traverser stores (e.g. "/Portal/Enquiries/View"), so the
      // bag can be searched by exact string equality.
      string fullName = OperationNameBuilder.GetOperationNameByClassField(rootClassName.Replace(typeof(OperationsMap).FullName, string.Empty), operationShortName);

      // This is a linear scan of the bag. FirstOrDefault yields null when nothing matches, which
      // the next check treats as a miss.
      operation = AllOperations.FirstOrDefault(name => name == fullName);
      // Since an empty string also counts as a miss, an empty entry in the bag is never returned
      // from here.
      if (!string.IsNullOrEmpty(operation))
        return true;

      // Строим полномочие
      if (!OperationNameBuilder.BuildFromClassField(rootClassName, operationShortName, ref operation))
        return false;

      // Names built on demand are added to the same bag that GetAllOperations reads, so later
      // calls to that method may include them.
      AllOperations.Add(operation);
      // Returns true whether the name was found in the bag or newly built. On false, operation
      // holds whatever the builder left in it.
      return true;
    }

    /// <summary>
    /// Возвращает наименование полномочия для корневого класса карты полномочий
    /// </summary>
    /// <typeparam name="T">Корневой класс карты</typeparam>
    /// <returns>Наименование полномочия</returns>
    public static string GetOperationsRootName<T>()
    {
      // Only the simple type name is used, without the namespace or any outer class. For example,
      // GetOperationsRootName<Portal>() returns "Portal", and the nested Portal.Enquiries also
      // gives just "Enquiries".
      return typeof(T).Name;
    }

    /// <param name="field"></param>
    /// <param name="operationName"></param>
    private static void AddOperation(FieldInfo field, string operationName)
    {
    }

    #endregion Методы

    #region Карта полномочий

    /// <summary>
    /// The Portal subtree is separate from the top-level Enquiries class below. Its nested
    /// Enquiries class has the same name but different fields.
    /// </summary>
    [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex, Customers.Zenlalia)]
    public static class Portal
    {
      [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex, Customers.Zenlalia)]
      public static class Enquiries
      {
        /// <summary>
        /// Вход в раздел "Заявки"
        /// </summary>
        public static readonly string AccessToTheModule;

        /// <summary>
        /// Просмотр заявок
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование заявок
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Создание заявок
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Разрешить выбор иной валюты при создании заявки
        /// </summary>
        public static readonly string AllowCurrency;

        /// <summary>
        /// Возврат заявок неклиенту
        /// </summary>
        public static readonly string Return;

        /// <summary>
        /// Отклонение заявок
        /// </summary>
        public static readonly string Cancel;

        /// <summary>
        /// Подтверждение получения заявки
        /// </summary>
        public static readonly string ConfirmReceipt;

        /// <summary>
        /// Разрешить доступ к вне балансовым кассам
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string AllowOffBalance;
      }

      /// <summary>
      /// This class carries no Customer attribute of its own, unlike its sibling Enquiries.
      /// </summary>
      public static class UserProfile
      {
        /// <summary>
        /// Вход в раздел «Профиль пользователя»
        /// </summary>
        public static readonly string AccessToTheModule;

        public static class Password
        {
          /// <summary>
          /// Изменение пароля
          /// </summary>
          public static readonly string Change;
          /// <summary>
          /// Возможность задания нового пароля при утере старого
          /// </summary>
          public static readonly string Restore;
        }

        public static class PersonalData
        {
          /// <summary>
          /// Просмотр личных данных
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование личных данных
          /// </summary>
          public static readonly string Edit;
        }
      }

      /// <summary>
      /// This is Portal's own cache. It is independent of the outer accessToTheModuleOperations
      /// field, and the same rule applies: it holds the field values from the time of the first
      /// read.
      /// </summary>
      private static string[] accessToTheModuleOperations;

      /// <summary>
      /// Lists only the two Portal module entries. The outer
      /// OperationsMap.AccessToTheModuleOperations does not include them.
      /// </summary>
      public static string[] AccessToTheModuleOperations
      {
        get
        {
          // Inside Portal, the name Enquiries resolves to Portal.Enquiries, not to the top-level
          // OperationsMap.Enquiries.
          return accessToTheModuleOperations ?? (accessToTheModuleOperations = new[]
          {
            UserProfile.AccessToTheModule,
            Enquiries.AccessToTheModule
          });
        }
      }
    }

    /// <summary>
    /// This is the top-level Enquiries class. OperationsMap.AccessToTheModuleOperations refers to
    /// this class's AccessToTheModule.
    /// </summary>
    [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
    public static class Enquiries
    {

      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
      public static readonly string AccessToTheModule;

      /// <summary>
      /// InCash is declared as a non-static class, although all of its members are static nested
      /// classes.
      /// </summary>
      [Customer(Customers.None)]
      public class InCash
      {
        public static class CashCenter
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>

          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>

          public static readonly string New;
        }

        public static class Client
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;
        }

        [Customer(Customers.None)]
        public static class Current
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;
        }

        public static class Interbank
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;
        }

        public static class Unit
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;
        }
      }

      [Customer(Customers.Demo, Customers.BELBERO, Customers.TORVITO)]
      public class OutCash
      {
        [Customer(Customers.None)]
        public static class CashCenter
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;
        }

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
        public static class Client
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          [Customer(Customers.None)]
          public static readonly string AllowCurrency;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Загрузка из файла
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string LoadFromFile;

          [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
          public static class EditFeatures
          {
            /// <summary>
            /// Редактирование сумм
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string EditAmounts;

            /// <summary>
            /// Возможность указания способа оплаты при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
            public static readonly string PaymentMethod;
          }
        }

        [Customer(Customers.Demo, Customers.Norvilia, Customers.BELBERO)]
        public static class Current
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;
        }

        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class Interbank
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;

          public static class EditFeatures
          {
            /// <summary>
            /// Создание заявки в валюте по умолчанию для текущего пользователя
            /// Текущая валюта пользователя используется для операций обмена валюты
            /// Пользователю с таким полномочием доступна для выбора только валюта гривна
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string ForDefaultCurrency;

            /// <summary>
            /// Заявка является операцией обмена валюты
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string IsExchange;
          }
        }

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
        public static class InternalInterbank
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;


          [Customer(Customers.Demo, Customers.Norvilia)]
          public static class EditFeatures
          {
            /// <summary>
            /// Возможность указания способа оплаты при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string PaymentMethod;

            /// <summary>
            /// Возможность указания набора услуг при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string ServiceCollection;

            /// <summary>
            /// Создание заявки в валюте по умолчанию для текущего пользователя
            /// Текущая валюта пользователя используется для операций обмена валюты
            /// Пользователю с таким полномочием доступна для выбора только валюта гривна
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string ForDefaultCurrency;

            /// <summary>
            /// Заявка является операцией обмена валюты
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string IsExchange;
          }
        }

        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class Reports
        {
          /// <summary>
          /// Справка по реквизитам
          /// </summary>
          public static readonly string EnquiryData;
        }

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
        public static class Unit
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;
        }
      }

      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO)]
      public class Mine
      {
        /// <summary>
        /// Просмотр
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование
        /// </summary>
        public static readonly string Edit;

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        public static class EditFeatures
        {
          /// <summary>
          /// Создание заявки в валюте по умолчанию для текущего пользователя
          /// Текущая валюта пользователя используется для операций обмена валюты
          /// Пользователю с таким полномочием доступна для выбора только валюта гривна
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string ForDefaultCurrency;

          /// <summary>
          /// Заявка является операцией обмена валюты
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string IsExchange;

          /// <summary>
          /// Возможность указания набора услуг при создании\редактировании заявки
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string ServiceCollection;
        }
      }

      [Customer(
        Customers.Demo,
        Customers.TORVITO,
        Customers.Norvilia,
        Customers.Zenlalia,
        Customers.Cyvemex)]
      public class Unit
      {
        /// <summary>
        /// The numeric prefixes on names in this class (_01, _02, _03) are part of the field and
        /// class names, so any operation name built from them includes the prefix.
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia)]
        public static readonly string _03LoadFromFile;

        [Customer(
          Customers.Demo,
          Customers.TORVITO,
          Customers.Norvilia,
          Customers.Cyvemex,
          Customers.Zenlalia)]
        public static class _01InCash
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Разрешение на доступ к внебалансовым кассам
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string AllowOffBalance;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;
        }

        [Customer(
          Customers.Demo,
          Customers.TORVITO,
          Customers.Norvilia,
          Customers.Zenlalia,
          Customers.Cyvemex)]
        public static class _02OutCash
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Разрешение на доступ к внебалансовым кассам
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string AllowOffBalance;

          /// <summary>
          /// Подтверждение
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отклонение
          /// </summary>
          public static readonly string Cancel;
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static class Reports
          {
            /// <summary>
            /// Накладное требование формы № 019-38
            /// </summary>
            public static readonly string Requirement;

            /// <summary>
            /// Справка по требованию  № 019-25
            /// </summary>
            public static readonly string PurchaseRequisition;
          }
        }
      }

      [Customer(Customers.Demo,
                Customers.Norvilia,
                Customers.TORVITO,
                Customers.Zenlalia)]
      public class Client
      {
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static class _01InCash
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание заявки из функции
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Разрешение на доступ к внебалансовым кассам
          /// </summary>
          [Customer(Customers.Demo)]
          public static readonly string AllowOffBalance;

          /// <summary>
          /// Подтверждение заявки
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат заявки
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отмена заявки
          /// </summary>
          public static readonly string Cancel;

          /// <summary>
          /// This field has no Customer attribute and no summary, unlike its neighbours.
          /// </summary>
          public static readonly string EnquiriesBySchedule;

          /// <summary>
          /// Разрешить загрузку заявки из файла
          /// </summary>
          [Customer(Customers.Demo, Customers.TORVITO)]
          public static readonly string LoadFromFile;
        }

        [Customer(
          Customers.Demo,
          Customers.Norvilia,
          Customers.TORVITO,
          Customers.Zenlalia)]
        public static class _02OutCash
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Создание заявки из функции
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Подтверждение заявки
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Возврат заявки
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Отмена заявки
          /// </summary>
          public static readonly string Cancel;

          /// <summary>
          /// Разрешение на доступ к внебалансовым кассам
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string AllowOffBalance;

          /// <summary>
          /// Разрешить загрузку заявки из файла
          /// </summary>
          [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia)]
          public static readonly string LoadFromFile;

          [Customer(
            Customers.Demo,
            Customers.Norvilia,
            Customers.Zenlalia,
            Customers.TORVITO)]
          public static class EditFeatures
          {
            /// <summary>
            /// Редактирование сумм
            /// </summary>
            public static readonly string EditAmounts;

            /// <summary>
            /// Возможность указания способа оплаты при создании\редактировании заявки
            /// </summary>
            public static readonly string PaymentMethod;
          }
        }
      }

      //Вкладка заявка ATM
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
      public class ATM
      {
        /// <summary>
        /// Разрешить работу с заявками других ATM при редактировании\просмотре заявки
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string _101AllowOther;

        /// <summary>
        /// Просмотр заявки
        /// </summary>
        public static readonly string _201View;

        /// <summary>
        /// Создание заявки
        /// </summary>
        public static readonly string _202New;

        /// <summary>
        /// Редактирование заявки
        /// </summary>
        public static readonly string _203Edit;

        /// <summary>
        /// Разрешить выбор иной валюты при создании заявки
        /// </summary>
        [Customer(Customers.None)]
        public static readonly string _204AllowCurrency;

        /// <summary>
        /// Загрузка заявки из файла
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
        public static readonly string _301LoadFromFile;

        /// <summary>
        /// Загрузка заявки из файла с выгрузки Fiserv
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string _302LoadFromFiserv;

        /// <summary>
        /// Подтверждение заявки
        /// </summary>
        public static readonly string _401Confirm;

        /// <summary>
        /// Отмена заявки
        /// </summary>
        public static readonly string _402Cancel;

        /// <summary>
        /// Возврат заявки
        /// </summary>
        public static readonly string _403Return;

        /// <summary>
        /// Разрешить подтверждение выдачи ресурса ATM с нарушением норматива по остаткам
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO, Customers.BELBERO)]
        public static readonly string _404ConfirmWithOverOfLimitEq;

        /// <summary>
        /// Запрос заявок по графику
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string _450EnquiriesBySchedule;

        /// <summary>
        /// Регистрация в системе выполненных подзадач при выполнении работ по заявке
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string _501AddingSubtasks;

        /// <summary>
        /// The _501Reports class shares its numeric prefix with the _501AddingSubtasks field above.
        /// One is a nested class and the other is a field.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia,
                  Customers.Cyvemex)]
        public static class _501Reports
        {
          /// <summary>
          /// The only member of _501Reports. It has no summary comment.
          /// </summary>
          public static readonly string _101Requirement;
        }

      }

      //Вкладка заявка ATMCashIn
      [Customer(Customers.Demo, Customers.Norvilia, Customers.Cyvemex)]
      public class ATMCashIn
      {
        /// <summary>
        /// Разрешить работу с заявками других ATM при редактировании\просмотре заявки
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string _101AllowOther;

        /// <summary>
        /// Просмотр заявки
        /// </summary>
        public static readonly string _201View;

        /// <summary>
        /// Создание заявки
        /// </summary>
        public static readonly string _202New;

        /// <summary>
        /// Редактирование заявки
        /// </summary>
        public static readonly string _203Edit;

        /// <summary>
        /// Разрешить выбор иной валюты при создании заявки
        /// </summary>
        [Customer(Customers.None)]
        public static readonly string _204AllowCurrency;

        /// <summary>
        /// Подтверждение заявки
        /// </summary>
        public static readonly string _401Confirm;

        /// <summary>
        /// Отмена заявки
        /// </summary>
        public static readonly string _402Cancel;

        /// <summary>
        /// Возврат заявки
        /// </summary>
        public static readonly string _403Return;

        /// <summary>
        /// Запрос заявок по графику
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string _450EnquiriesBySchedule;

        /// <summary>
        /// Регистрация в системе выполненных подзадач при выполнении работ по заявке
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string _501AddingSubtasks;

        /// <summary>
        /// This list differs from the one on ATM._501Reports: TORVITO is included here.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
        public static class _501Reports
        {
          public static readonly string _101Requirement;
        }

      }

      [Customer(Customers.Demo, Customers.Norvilia)]
      public class Transit
      {
        /// <summary>
        /// Просмотр заявки
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование заявки
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Создание заявки
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Загрузка заявки из файла
        /// </summary>
        public static readonly string LoadFromFile;

        /// <summary>
        /// Подтверждение заявки
        /// </summary>
        public static readonly string Confirm;

        /// <summary>
        /// Возврат заявки
        /// </summary>
        public static readonly string Return;

        /// <summary>
        /// Отмена заявки
        /// </summary>
        public static readonly string Cancel;
      }

      [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Cyvemex)]
      public class Interbank
      {
        /// <summary>
        /// The attribute applies to the class below despite the blank line in between.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]

        public static class Reports
        {
          /// <summary>
          /// Накладное требование формы № 019-38
          /// </summary>
          public static readonly string Requirement;

          /// <summary>
          /// Справка по требованию  № 019-25
          /// </summary>
          public static readonly string Enquiry;

          /// <summary>
          /// Подкрепление обслуживаемых подразделений ТБ форма №019-36
          /// </summary>
          public static readonly string PurchaseOrder;

          /// <summary>
          /// печать требования-накладной № д52-К2
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string EnquiryCoinConsignment;
        }

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Cyvemex)]
        public static class _01InCash
        {
          /// <summary>
          /// Просмотр заявки
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Создание заявки из функции
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Редактирование заявки
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Подтверждение заявки
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Отмена заявки
          /// </summary>
          public static readonly string Cancel;

          /// <summary>
          /// Возврат заявки
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// This field has no summary comment. The matching field in _02OutCash does have one.
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string SendToAgreement;


          /// <summary>
          /// Разрешение на доступ к внебалансовым кассам
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string AllowOffBalance;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
          public static class EditFeatures
          {
            /// <summary>
            /// Флаг "Оформить счет на"
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string BillTo;

            /// <summary>
            /// Расходы на инкассацию есть и можно задать сумму и тип оплаты
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string Commission;

            /// <summary>
            /// Расходы на инкассацию есть и можно задать сумму в процентном соотношении
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string CommissionPercentage;

            /// <summary>
            /// Возможность указания способа оплаты при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string PaymentMethod;

            /// <summary>
            /// Возможность указания набора услуг при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string ServiceCollection;

            /// <summary>
            /// Создание заявки в валюте по умолчанию для текущего пользователя
            /// Текущая валюта пользователя используется для операций обмена валюты
            /// Пользователю с таким полномочием доступна для выбора только валюта гривна
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string ForDefaultCurrency;

            /// <summary>
            /// Заявка является операцией обмена валюты
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string IsExchange;


            /// <summary>
            /// Банковский счет, расчет по которому можно сформировать (выгрузить в счет-фактуру...)
            /// Возможность выбора счета партнёра из перечня предприятий партнёра
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string PartyAccount;

            /// <summary>
            /// Заявка между банком и рычаговой кассой
            /// к кассе, которая привязана к каждому ЦОБУ
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string InterbankCashTarget;
          }
        }

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Cyvemex)]
        public static class _02OutCash
        {
          /// <summary>
          /// Просмотр заявки
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Создание заявки из функции
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Редактирование заявки
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Разрешить выбор иной валюты при создании заявки
          /// </summary>
          public static readonly string AllowCurrency;

          /// <summary>
          /// Подтверждение заявки
          /// </summary>
          public static readonly string Confirm;

          /// <summary>
          /// Отмена заявки
          /// </summary>
          public static readonly string Cancel;

          /// <summary>
          /// Возврат заявки
          /// </summary>
          public static readonly string Return;

          /// <summary>
          /// Разрешение на доступ к внебалансовым кассам
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string AllowOffBalance;

          /// <summary>
          /// Возможность отправить заявку на согласование
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string SendToAgreement;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
          public static class EditFeatures
          {
            /// <summary>
            /// Флаг "Оформить счет на"
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string BillTo;

            /// <summary>
            /// Расходы на инкассацию есть и можно задать сумму и тип оплаты
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string Commission;

            /// <summary>
            /// Расходы на инкассацию есть и можно задать сумму в процентном соотношении
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string CommissionPercentage;

            /// <summary>
            /// Возможность указания способа оплаты при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string PaymentMethod;

            /// <summary>
            /// Возможность указания набора услуг при создании\редактировании заявки
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string ServiceCollection;

            /// <summary>
            /// Создание заявки в валюте по умолчанию для текущего пользователя
            /// Текущая валюта пользователя используется для операций обмена валюты
            /// Пользователю с таким полномочием доступна для выбора только валюта гривна
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string ForDefaultCurrency;

            /// <summary>
            /// Заявка является операцией обмена валюты
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string IsExchange;


            /// <summary>
            /// Банковский счет, расчет по которому можно сформировать (выгрузить в счет-фактуру...)
            /// Возможность выбора счета партнёра из перечня предприятий партнёра
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
            public static readonly string PartyAccount;

            /// <summary>
            /// Заявка между банком и рычаговой кассой
            /// к кассе, которая привязана к каждому ЦОБУ
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string InterbankCashTarget;
          }
        }
      }

      [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO, Customers.Zenlalia)]
      public class InterbankInternal
      {
        /// <summary>
        /// Просмотр заявки
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Создание заявки из функции
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Редактирование заявки
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Разрешить выбор иной валюты при создании заявки
        /// </summary>
        public static readonly string AllowCurrency;

        /// <summary>
        /// Подтверждение заявки
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO, Customers.Cyvemex, Customers.Zenlalia)]
        public static readonly string Confirm;

        /// <summary>
        /// Так называемое Двустороннее подтверждение.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string TwoSideConfirmation;

        /// <summary>
        /// Отмена заявки
        /// </summary>
        public static readonly string Cancel;

        /// <summary>
        /// Возврат заявки
        /// </summary>
        public static readonly string Return;

        /// <summary>
        /// Разрешить загрузку заявки из файла
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string LoadFromFile;

        /// <summary>
        /// Разрешение на доступ к внебалансовым кассам
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string AllowOffBalance;

        [Customer(Customers.Demo, Customers.Zenlalia,
                  Customers.Norvilia, Customers.TORVITO)]
        public static class EditFeatures
        {
          /// <summary>
          /// Возможность указания способа оплаты при создании\редактировании заявки
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string PaymentMethod;

          /// <summary>
          /// Возможность указания набора услуг при создании\редактировании заявки
          /// </summary>
          [Customer(
            Customers.Demo,
            Customers.Norvilia,
            Customers.TORVITO
            )]
          public static readonly string ServiceCollection;

          /// <summary>
          /// Создание заявки в валюте по умолчанию для текущего пользователя
          /// Текущая валюта пользователя используется для операций обмена валюты
          /// Пользователю с таким полномочием доступна для выбора только валюта гривна
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string ForDefaultCurrency;

          /// <summary>
          /// Заявка является операцией обмена валюты
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string IsExchange;

          /// <summary>
          /// Расходы на инкассацию есть и можно задать сумму и тип оплаты
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
          public static readonly string Commission;

          /// <summary>
          /// Расходы на инкассацию есть и можно задать сумму в процентном соотношении
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string CommissionPercentage;
          
          /// <summary>
          /// Заявка между банком и рычаговой кассой
          /// к кассе, которая привязана к каждому ЦОБУ
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string InterbankCashTarget;

          /// <summary>
          /// Флаг "Оформить счет на"
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
          public static readonly string BillTo;

          /// <summary>
          /// Банковский счет, расчет по которому можно сформировать (выгрузить в счет-фактуру...)
          /// Возможность выбора счета партнёра из перечня предприятий партнёра
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string PartyAccount;
        }

        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class Reports
        {
          /// <summary>
          /// Накладное требование формы № 019-38
          /// </summary>
          public static readonly string Requirement;

          /// <summary>
          /// Справка по требованию  № 019-36
          /// </summary>
          public static readonly string PurchaseOrder;

          /// <summary>
          /// Справка по требованию  № 019-25
          /// </summary>
          public static readonly string Enquiry;

          /// <summary>
          /// печать требования-накладной № д52-К2
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string EnquiryCoinConsignment;
        }
      }
    }

    /// <summary>
    /// Блок действий с полномочиями для работы с модулем приёма
    /// инкассации и учета кассовых ценностей
    /// </summary>
    [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
      Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
    public static class RecCenter
    {
      /// <summary>
      /// Полномочия на работу с модулем "Пересчет и учет ценностей"
      /// </summary>
      public static readonly string RC01AccessToTheModule;

      /// <summary>
      /// Полномочия на имеющие отношение к процессу приема/выдачи ценностей со складской кассы
      /// </summary>
      [Customer(Customers.Demo, Customers.Norvilia)]
      public static readonly string RC02AllowViewOtherSessions;

      /// <summary>
      /// RC02Recalculation has no class-level Customer attribute, but many of its members carry
      /// their own.
      /// </summary>
      public static class RC02Recalculation
      {
        /// <summary>
        /// Открытие истекшей сессии пересчета.
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia, Customers.BELBERO, Customers.Unison, Customers.ALDEREN, Customers.Cyvemex)]
        public static readonly string AllowSessionReopening;

        /// <summary>
        /// Перерасчет введенных фактических кол-во.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string AllowValuesRecalculation;

        /// <summary>
        /// Расширенные функции
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.ALDEREN, Customers.Cyvemex)]
        public static class ExtendedFeatures
        {
          /// <summary>
          /// Блок операций при режиме модуля «Перерасчет расхождений»
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
          public static class Output
          {
            /// <summary>
            /// Блок операций в режиме редактирования и просмотра сессии пересчета
            /// </summary>
            public static class ViewEditExtendedMode
            {
              /// <summary>
              /// Просмотр привязанных к сессии пересчета транзакций
              /// cash_rec_sess_trans
              /// </summary>
              public static readonly string View;

              /// <summary>
              /// Просмотр формы отчетов.
              /// </summary>
              [Customer(Customers.None)]
              public static readonly string ViewReports;
              /// <summary>
              /// Просмотр формы отчетов с данными о прошедших сессиях.
              /// </summary>
              public static readonly string ViewRecAttempts;

              /// <summary>
              /// This is a non-static class, while the matching Transaction class under Input is
              /// static.
              /// </summary>
              [Customer(
                Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO,
                Customers.Norvilia, Customers.Cyvemex
                )]
              public class Transaction
              {
                /// <summary>
                /// Просмотр документа транзакции
                /// </summary>
                public static readonly string View;
                /// <summary>
                /// Переформирование базовых компонентов транзакции
                /// </summary>
                public static readonly string Reshape;
              }

              [Customer(
                Customers.Demo, Customers.Zenlalia,
                Customers.Norvilia
                )]
              public static class Edit
              {

                /// <summary>
                /// Редактирование фактически пересчитанных значений денежных средств
                /// то есть колонки value_fact в таблице cash_values
                /// Используется для старого алгоритма
                /// </summary>
                [Customer(Customers.None)]
                public static readonly string EditFactData;

                /// <summary>
                /// Редактирование введенных кол-во кассет по их типам
                /// в таблице cash_rec_atm_case
                /// Используется для старого алгоритма
                /// </summary>
                [Customer(
                  Customers.Demo, Customers.Zenlalia,
                  Customers.Norvilia
                  )]
                public static readonly string EditRecAtmCases;

              }

            }
          }

          /// <summary>
          /// Блок операций ввода при режиме модуля «Сортировка денежных средств»
          /// </summary>
          public static class Input
          {
            /// <summary>
            /// Блок операций в режиме редактирования и просмотра сессии пересчета
            /// </summary>
            public static class ViewEditExtendedMode
            {
              /// <summary>
              /// Просмотр привязанных к сессии пересчета транзакций
              /// cash_rec_sess_trans
              /// </summary>
              public static readonly string View;

              /// <summary>
              /// Просмотр формы отчетов.
              /// </summary>
              [Customer(Customers.None)]
              public static readonly string ViewReports;
              /// <summary>
              /// Просмотр формы отчетов с данными о прошедших сессиях.
              /// </summary>
              public static readonly string ViewRecAttempts;

              /// <summary>
              /// Here the whole Edit class is marked Customers.None, while EditRecCurrencies and
              /// EditRecPackages inside it list other customers.
              /// </summary>
              [Customer(Customers.None)]
              public static class Edit
              {
                /// <summary>
                /// Редактирование фактически пересчитанных значений денежных средств
                /// то есть колонки value_fact в таблице cash_values
                /// Используется для старого алгоритма
                /// </summary>

                public static readonly string EditFactData;

                /// <summary>
                /// Редактирование фиксированного упаковочного листа
                /// «сертификат формата 50»
                /// метод RecSessCurrenciesEditor
                /// колонка rec_atm/z_rep
                /// </summary>
                [Customer(Customers.Demo, Customers.Zenlalia)]
                public static readonly string EditRecCurrencies;

                /// <summary>
                /// Редактирование введенных кол-во пачек по их типам
                /// в таблице cash_rec_value_pack
                /// </summary>
                [Customer(Customers.Demo, Customers.Zenlalia)]
                public static readonly string EditRecPackages;
              }

              [Customer(
                Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO,
                Customers.Norvilia, Customers.Unison, Customers.ALDEREN, Customers.Cyvemex
              )]
              public static class Transaction
              {
                /// <summary>
                /// Просмотр документа транзакции
                /// </summary>
                public static readonly string View;
                /// <summary>
                /// Переформирование базовых компонентов транзакции
                /// </summary>
                public static readonly string Reshape;
              }
            }

          }
        }

        /// <summary>
        /// Полномочия для сессии пересчета CashRecSession в режиме «Внесение изменений»
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
        public static class CashFlow
        {
          /// <summary>
          /// Просмотр журнала денежных потоков
          /// </summary>
          public static readonly string CF01View;
          
          /// <summary>
          /// Блок действий с полномочиями требуемых для работы с отменой подтвержденного документа
          /// </summary>
          public static readonly string CF04ConfirmedCashFlowCancel;

          /// <summary>
          /// Просмотр, создание, редактирование неподсчитанных банкнот
          /// </summary>
          public static string CF05AllowCashFlowWithoutDenomination;

          /// <summary>
          /// Подтверждение документов, содержащих неподсчитанные банкноты
          /// </summary>
          public static string CF06AllowCashFlowConfirmationWithoutDenomination;

          /// <summary>
          /// Подтверждение документов, содержащих неподсчитанные банкноты
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static string CF10AllowCashMark;

          /// <summary>
          /// Output operations for the recount cash-flow journal. The O-prefixed numbers order the
          /// entries by name only.
          /// </summary>
          public static class CF02Output
          {
            /// <summary>
            /// Отдать РЦ
            /// </summary>
            public static readonly string O01RecCenter;

            /// <summary>
            /// Вернуть в хранилище
            /// </summary>
            public static readonly string O02CashVault;

            /// <summary>
            /// Документ с признаком «Другое»
            /// </summary>
            public static readonly string O03Other;
          }

          public static class CF03Input
          {
            /// <summary>
            /// Документ с признаком «Другое»
            /// </summary>
            public static readonly string I01Other;
          }
        }

        /// <summary>
        /// Доступ к форме отчетов "Контрольные листы" CashRecCharts
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class CashMarking
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;
        }

        public static class Input
        {
          /// <summary>
          /// Доступ к окну сессий пересчета при режиме модуля «Сортировка денежных средств»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Просмотр формы отчетов.
          /// </summary>
          [Customer(Customers.Demo, Customers.TORVITO, Customers.BELBERO, Customers.Zenlalia, Customers.Norvilia, Customers.Unison, Customers.ALDEREN, Customers.Cyvemex)]
          public static readonly string ViewReports;

          [Customer(Customers.Demo, Customers.TORVITO, Customers.BELBERO, Customers.Zenlalia, Customers.Norvilia, Customers.Unison, Customers.ALDEREN, Customers.Cyvemex)]
          public static class Reports
          {
            /// <summary>
            /// Отчет «Ведомость контрольного пересчета денег»
            /// </summary>
            [Customer(Customers.Demo, Customers.TORVITO, Customers.BELBERO, Customers.Zenlalia, Customers.Norvilia, Customers.Unison, Customers.ALDEREN)]
            public static readonly string ControlSheet;

            /// <summary>
            /// Отчет «Перечень кассет в накопителе»
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
            public static readonly string AtmCasesUnloadingSheet;

            /// <summary>
            /// «Реестр снятия сомнительных банкнот»
            /// </summary>
            public static readonly string DoubtfulNotesConfiscation;

            /// <summary>
            /// Отчет «Сертификат о расхождении»
            /// Разрешение подсчета внебалансовых касс и создания внебалансовой транзакции для 2211
            /// В случае отсутствия полномочия - Пересчитавший касс не видит кнопку «Учесть все кассы»
            /// </summary>
            [Customer(Customers.Demo, Customers.BELBERO, Customers.Norvilia, Customers.Unison)]
            public static readonly string DifferencesCertificate;

            /// <summary>
            /// Отчет «Акт по расхождениям. Пересчет ATM»
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
            public static readonly string AtmDifferencesAct;

            /// <summary>
            /// 3.1.9 Справка по расхождениям
            /// </summary>
            [Customer(Customers.Demo, Customers.Cyvemex)]
            public static readonly string AtmDifferencesActByCases;

            /// <summary>
            /// «Ордер о проведении операции по 2809»
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.ALDEREN)]
            public static readonly string OpeningShortageAccountOrder;

            /// <summary>
            /// Состояние хранилища по кассам
            /// </summary>
            [Customer(Customers.Demo, Customers.TORVITO, Customers.BELBERO, Customers.Zenlalia, Customers.Norvilia, Customers.Unison, Customers.ALDEREN)]
            public static readonly string CashStateByCashiersReport;

            /// <summary>
            /// CashRecControlSheet = 15, -- Контрольный лист
            /// </summary>
            [Customer(
              Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.Unison)]
            public static readonly string CashRecControlSheetReport;
          }
        }

        public static class Output
        {
          /// <summary>
          /// Доступ к окну сессий пересчета при режиме модуля «Перерасчет расхождений»
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
          public static readonly string View;

          /// <summary>
          /// Просмотр формы отчетов.
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
          public static readonly string ViewReports;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
          public static class Reports
          {
            /// <summary>
            /// Отчет «Исходящие кассы»
            /// </summary>
            public static readonly string OutcashDocs;

            /// <summary>
            /// Отчет «Этикетки на сторону/сейф»?
            /// </summary>
            [Customer(
              Customers.Demo, Customers.Zenlalia, Customers.Norvilia,
              Customers.TORVITO, Customers.Cyvemex)]
            public static readonly string AtmLabels;

            /// <summary>
            /// Отчет «Расчет коэф для инв.касс обработки»
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string AtmInventory;
          }
        }

        public static class Recalculation
        {
          /// <summary>
          /// Доступ к вкладкам сессий пересчета при регламентированном процессе
          /// Отличие от RC02AllowViewOtherSessions в этом полномочии ещё просмотр формы отчетов.
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Вид формы: регламентированный процесс пересчета
          /// «Ввод» банкнот сдающей кассы
          /// </summary>
          public static class InputEdit
          {
            /// <summary>
            /// Редактирование упаковочного листа сдающей кассы
            /// </summary>
            public static readonly string AllowEditRecCurrencies;

            /// <summary>
            /// Редактирование введенных кол-во пачек сдающей кассы по их типам
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Unison)]
            public static readonly string AllowEditRecPackages;
          }

          /// <summary>
          /// Вид формы: регламентированный процесс пересчета
          /// «Вывод» банкнот принимающей кассы
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
          public static class OutputEdit
          {
            /// <summary>
            /// Редактирование упаковочного листа принимающей кассы
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string AllowEditRecCurrencies;

            /// <summary>
            /// Редактирование введенных и вычисленных кол-во и номинала кассетам цен по их типам
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia,
              Customers.TORVITO, Customers.Cyvemex)]
            public static readonly string AllowEditRecAtmCases;
            /// <summary>
            /// мультивалютная, любой номинал
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string AllowAtmPreparation;
          }
        }
        /// <summary>
        /// These are recount reports, separate from Input.Reports and Output.Reports.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class Reports
        {
          /// <summary>
          /// Печать Ведомости пересчета кассовых ценностей с расхождениями  ф.0422062
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string ValuesRecalculationList;
          /// <summary>
          /// Печать Журнала операций по видам ценностей ф.0332922
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string CashFlowBook;
        }

        /// <summary>
        /// Достуны закладки по видам денежных средств
        /// </summary>
        public static class Values
        {
          /// <summary>
          /// Доступ к закладке «Наличные»
          /// </summary>
          public static readonly string V01Cash;

          /// <summary>
          /// Доступ к закладке «ООЦ»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string V02Metals;

          /// <summary>
          /// Доступ к закладке «Монеты»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string V03Coins;

          /// <summary>
          /// Доступ к закладке «Внебалансовая касса»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string V04OffBalance;
        }
      }

      /// <summary>
      /// Блок доступа к операциям справочника стоек пересчета
      /// </summary>
      public static class RC03Workplace
      {
        /// <summary>
        /// Доступ к вкладке стоек пересчета
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ к редактированию стоек пересчета
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Доступ к операциям работы с командами пересчета
      /// </summary>
      public static class RC04Teams
      {
        /// <summary>
        /// Доступ к вкладке команд пересчета
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ к редактированию команд пересчета
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Доступ к операциям работы с оператором пересчета (кассиром)
      /// </summary>
      public static class RC05Cashiers
      {
        /// <summary>
        /// Доступ к вкладке оператора пересчета (кассира)
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ к редактированию оператора пересчета (кассира)
        /// </summary>
        public static readonly string Edit;
      }
    }

    /// <summary>
    /// Блок действий с полномочиями для работы с
    /// функцией «Администратор»
    /// </summary>
    public static class Administrator
    {
      /// <summary>
      /// Полномочия на работу с функцией «Администратор»
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Блок действий с полномочиями для работы
      /// со справочником «Администратор:Пользователи»
      /// </summary>
      public static class Users
      {
        /// <summary>
        /// Просмотр
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Создание
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Удаление
        /// </summary>
        public static readonly string Delete;

        /// <summary>
        /// Импорт пользователей из Acrive Directory
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO)]
        public static readonly string ImportFromActiveDirrectory;

        /// <summary>
        /// Редактирование ролей для пользователей
        /// </summary>
        public static readonly string ManageRoles;

        /// <summary>
        /// Включение определённых пользователей
        /// </summary>
        public static readonly string Activate;

        /// <summary>
        /// Отключение определённых пользователей
        /// </summary>
        public static readonly string Deactivate;

        /// <summary>
        /// Загрузка учетных записей пользователей из файла
        /// </summary>
        public static readonly string LoadFromFile;

        /// <summary>
        /// Возможность изменения подразделения без перевыпуска карточки
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia,
                  Customers.TORVITO, Customers.Unison, Customers.ALDEREN, Customers.Cyvemex)]
        public static readonly string ChangeUnit;

        /// <summary>
        /// Ввод/доступ к полю «ФИО в дат. и род. падеже»
        /// </summary>
        [Customer(Customers.Norvilia)]
        public static readonly string FullNameInDativeAndGenitive;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы
      /// со справочником «Администратор:Аудит»
      /// </summary>
      public static class Audit
      {
        public static readonly string View;
      }
      /// <summary>
      /// Блок действий с полномочиями для работы с 
      /// Администратор:Настройки базы данных
      /// </summary>
      public static class Settings
      {
        /// <summary>
        /// This class has no summary comment. Its members follow the same View/Edit pair used
        /// elsewhere.
        /// </summary>
        public static class ServerSettingsModification
        {
          /// <summary>
          /// просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// редактирование
          /// </summary>
          public static readonly string Edit;
        }

        /// <summary>
        /// Блок действий с полномочиями для работы с журналом аудита
        /// </summary>
        public static class AuditSettings
        {
          /// <summary>
          /// просмотр
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// редактирование
          /// </summary>
          public static readonly string Edit;
        }
      }
      /// <summary>
      /// Блок действий с полномочиями для работы с
      /// Администратор:Управление правами
      /// </summary>
      public static class Security
      {
        public static readonly string ManageRights;
      }
    }

    [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
      Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
    public static class Analytics
    {
      /// <summary>
      /// Полномочия на работу с функцией "Аналитика"
      /// </summary>
      public static readonly string AccessToTheModule;
    }

    [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
      Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
    public static class BackOffice
    {
      /// <summary>
      /// Полномочия на работу с функцией "Бэк-офис"
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Набор полномочий для работы с функцией "Бэк-офис\Справочники":
      /// "Назначение платежей по умолчанию"
      /// </summary>
      [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
        Customers.Norvilia, Customers.TORVITO, Customers.Unison, Customers.Cyvemex)]
      public static class DefaultPaymentPurpose
      {
        /// <summary>
        /// Просмотр справочника
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование справочника
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Редактирование доп. условий
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.TORVITO,
          Customers.Unison, Customers.ALDEREN)]
        public static readonly string EditConditions;
      }

      /// <summary>
      /// Набор полномочий для работы с функцией "Бэк-офис\Справочники":
      /// "Оплата за прием наличных"
      /// </summary>
      [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO,
        Customers.TORVITO, Customers.Norvilia, Customers.Unison)]
      public static class PaymentForInCash
      {
        /// <summary>
        /// Просмотр справочника
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование справочника
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Расчет сумм за выполненные операции
        /// </summary>
        public static readonly string Calculate;

        /// <summary>
        /// Создание транзакций для выписки счетов и внесения сумм комиссионного вознаграждения
        /// За начисленное по расчетной ведомости вознаграждение бэк-офису
        /// </summary>
        [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Norvilia,
          Customers.TORVITO, Customers.Unison)]
        public static readonly string CreateTransactions;

        /// <summary>
        /// Изменение расчетных периодов
        /// </summary>
        [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Norvilia,
          Customers.TORVITO, Customers.Unison)]
        public static readonly string EditPeriods;

        /// <summary>
        /// Печать служебной записки о выплате вознаграждения за прием наличности
        /// Отчет «Выплата вознаграждения за прием наличности»
        /// </summary>
        [Customer(Customers.Demo, Customers.BELBERO, Customers.TORVITO)]
        public static readonly string PaymentForInCashMemo;
      }

      /// <summary>
      /// Набор полномочий для работы с функцией "Бэк-офис\Отчеты":
      /// </summary>
      [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
        Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
      public static class Reports
      {
        /// <summary>
        /// Работать с формой «Отчеты»
        /// </summary>
        public static readonly string View;
      }

      /// <summary>
      /// Набор полномочий для работы с функцией "Бэк-офис\Транзакции"
      /// </summary>
      [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia, Customers.Norvilia,
        Customers.TORVITO, Customers.Unison, Customers.Cyvemex)]
      public static class Transactions
      {
        /// <summary>
        /// Просмотр/редактирование транзакций
        /// </summary> 
        public static readonly string Edit;

        /// <summary>
        /// Содержит доступ к форме транзакций
        /// </summary>
        public static readonly string Split;
        /// <summary>
        /// Содержит доступ к форме транзакций
        /// </summary>
        public static readonly string Reform;

        /// <summary>
        /// Формирование транзакции
        /// </summary>
        public static readonly string PrepareTransaction;

        /// <summary>
        /// Верифицировать транзакции
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string VerifyTransaction;

        /// <summary>
        /// Работа с верифицированными транзакциями
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string WorkWithVerifiedTransactions;

        /// <summary>
        /// Перепаковка ПН по неверифицированным связям
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string RebuildPaymentPurpose;

        /// <summary>
        /// Подтверждение транзакций
        /// </summary>
        public static readonly string ConfirmTransaction;

        /// <summary>
        /// Подтверждение транзакций
        /// </summary>
        public static readonly string ConfirmPaymentTransaction;

        /// <summary>
        /// Отмена транзакций
        /// </summary>
        public static class CancelTransaction
        {
          /// <summary>
          /// транзакции проведенного банком дня
          /// </summary>
          public static readonly string Held;

          /// <summary>
          /// транзакции непроведенного банком дня
          /// </summary>
          public static readonly string NotHeld;
        }

        /// <summary>
        /// Объединение транзакций
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia,
          Customers.Unison, Customers.Cyvemex)]
        public static readonly string CombineTransaction;
        /// <summary>
        /// Установка/снятие флага «Корректировка» для транзакций
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO)]
        public static readonly string SetCorrectionFlag;
        /// <summary>
        /// Печать кассового ордера
        /// </summary>
        [Customer(
          Customers.Demo, Customers.Zenlalia, Customers.Norvilia,
          Customers.Unison, Customers.TORVITO, Customers.Cyvemex)]
        public static readonly string CashOrder;
        /// <summary>
        /// Печать мемориального ордера
        /// </summary>
        [Customer(
          Customers.Demo, Customers.Zenlalia, Customers.Norvilia,
          Customers.Unison, Customers.Cyvemex)]
        public static readonly string MemorialOrder;

        [Customer(Customers.Demo)]
        public static readonly string Export;

        /// <summary>
        /// Направление на СКО приходной\расходной налички
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia)]
        public static readonly string EditSKO;

        /// <summary>
        /// Изменение режима работы
        /// </summary>
        [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
          Customers.TORVITO, Customers.Unison, Customers.Cyvemex)]
        public static readonly string ChangeOperatingTime;

        /// <summary>
        /// Просмотр транзакций
        /// </summary>
        public static class View
        {
          /// <summary>
          /// транзакции проведенного банком дня
          /// </summary>
          public static readonly string Held;
          /// <summary>
          /// транзакции непроведенного банком дня
          /// </summary>
          public static readonly string NotHeld;
          /// <summary>
          /// отмененные транзакции
          /// </summary>
          public static readonly string Canceled;
        }
      }
    }

    /// <summary>
    /// Блок действий с полномочиями для работы
    /// с функцией «Перевозки»
    /// </summary>
    [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
    public static class CashInTransit
    {
      /// <summary>
      /// Полномочия на работу с функцией «Перевозки»
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Блок действий с полномочиями для работы
      /// с вкладкой «Базовые маршруты»
      /// </summary>
      public static class BaseRoutes
      {
        /// <summary>
        /// Просмотр вкладки «Базовые маршруты»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Создание новых записей в справочнике «Базовые маршруты»
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Редактирование записей в справочнике «Базовые маршруты»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Работа с дополнительными параметрами базового маршрута
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string AdditionalParams;

        /// <summary>
        /// Разрешить работу с нумерацией точек базового маршрута
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string PointNumbering;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы
      /// с вкладкой «Склад-клиент»
      /// </summary>
      public static class CollectionPoints
      {
        /// <summary>
        /// Просмотр вкладки «Склад-клиент»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей в справочнике «Склад-клиент»
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий c полномочиями доступными при работе
      /// c вкладкой «Броневики» функции «Перевозки»
      /// </summary>
      public static class Collectors
      {
        /// <summary>
        /// Просмотр вкладки «Броневики»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Создание записи в режиме редактирования вкладки «Броневики»
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Редактирование записи в режиме редактирования вкладки «Броневики»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Удаление записи в режиме редактирования вкладки «Броневики»
        /// </summary>
        public static readonly string Delete;
      }

      public static class Crew
      {
        /// <summary>
        /// Просмотр
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий c полномочиями доступными при работе
      /// c вкладкой «Плановые обходы» функции «Перевозки»
      /// </summary>
      [Customer(Customers.Demo, Customers.Norvilia)]
      public static class Schedule
      {
        /// <summary>
        /// Просмотр вкладки «Плановые обходы»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование вкладки «Плановые обходы»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Закрытие плановых обходов
        /// </summary>
        [Customer(Customers.None)]
        public static readonly string Close;

        /// <summary>
        /// Переоткрытие закрытых плановых обходов
        /// </summary>
        [Customer(Customers.None)]
        public static readonly string Reopen;

        /// <summary>
        /// Доступ к диалогу Нормы обхода сервер/Броневиков
        /// </summary>
        [Customer(Customers.None)]
        public static readonly string NormSettings;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы
      /// с вкладкой «Транзитные маршруты»
      /// </summary>
      public static class TransitRoutes
      {
        /// <summary>
        /// Просмотр вкладки «Транзитные маршруты»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей на вкладке «Транзитные маршруты»
        /// </summary>
        public static readonly string Management;

        /// <summary>
        /// Создание заданий для точек маршрута
        /// </summary>
        public static readonly string CreateTasks;

        /// <summary>
        /// Работа с дополнительными параметрами транзитного маршрута
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]

        public static readonly string AdditionalParams;

        /// <summary>
        /// Доступ к диалогу контрольных сумм по одному транзитному маршруту
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string ControlLimit;

        /// <summary>
        /// Принудительное закрытие завершается тип подзадачи
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO, Customers.Norvilia)]
        public static readonly string ForcedTaskCompletion;

        /// <summary>
        /// Доступ к диалогу управления подзадачами при отметке прибытия
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string SubtaskManagement;

        /// <summary>
        /// Блок доступа к работе с формой отчетов
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static class Reports
        {
          /// <summary>
          /// Транспортировочный наряд
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string TransitAuthorization;
          /// <summary>
          /// Маршрутный лист
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
          public static readonly string RouteList;
        }

        /// <summary>
        /// Блок действий с полномочиями для работы
        /// с справочником «Маршруты инкассации (задания/<b>Транзитный маршрут</b>)»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class TransitTask
        {
          /// <summary>
          /// Просмотр справочника «Маршруты инкассации/Транзитный маршрут»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Возможность вносить изменения в справочнике
          /// «Маршруты инкассации/Транзитный маршрут»
          /// </summary>
          public static readonly string Edit;
        }
      }
    }

    ///<summary>
    ///Модуль «Хранилище» Управление хранилищами
    ///</summary>
    [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
    public static class CashVault
    {
      /// <summary>
      /// Полномочия на работу с модулем "Управление хранилищами"
      /// </summary>
      public static readonly string CV01AccessToTheModule;

      /// <summary>
      /// Форма отчетов "CashVaultReportForm"
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia)]
      public static readonly string CV03ViewReports;

      /// <summary>
      /// The CVS04Close and CVS04StateReport fields share the CVS04 prefix, so the prefix does not
      /// make names unique. Only the full field names do.
      /// </summary>
      public static class CV02CashVaultState
      {
        /// <summary>
        /// окно состояний - форма "CashVaultStateForm"
        /// </summary>
        public static readonly string CVS01View;

        /// <summary>
        /// diOpen - открыть
        /// </summary>
        public static readonly string CVS02Open;

        /// <summary>
        /// diReopen – переоткрыть
        /// </summary>
        public static readonly string CVS03Reopen;

        /// <summary>
        /// diClose – закрыть
        /// </summary>
        public static readonly string CVS04Close;

        /// <summary>
        /// Отчет по истекшим состояниям
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string CVS04StateReport;

        /// <summary>
        /// This is the same set of tabs as RC02Recalculation.Values, but it is a separate class, so
        /// its operation names differ by path.
        /// </summary>
        public static class CVS050Values
        {
          /// <summary>
          /// Доступ к закладке «Наличные»
          /// </summary>
          public static readonly string V01Cash;

          /// <summary>
          /// Доступ к закладке «ООЦ»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string V02Metals;

          /// <summary>
          /// Доступ к закладке «Монеты»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string V03Coins;

          /// <summary>
          /// Доступ к закладке «Внебалансовая касса»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string V04OffBalance;
        }

        /// <summary>
        /// Полномочие для сессии состояний CashVaultState
        /// </summary>
        public static class CVS05CashFlow
        {
          /// <summary>
          /// Просмотр журнала денежных потоков
          /// </summary>
          public static readonly string CF01View;
          
          /// <summary>
          /// Отмена подтвержденных документов для отмены состояния CashVaultState
          /// </summary>
          public static readonly string CF04ConfirmedCashFlowCancel;

          /// <summary>
          /// Просмотр, создание, редактирование неподсчитанных банкнот
          /// </summary>
          public static string CF05AllowCashFlowWithoutDenomination;

          /// <summary>
          /// Подсчет ООЦ и отмериваение монет
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static string CF10AllowCashMark;

          /// <summary>
          /// These fields, and the ones in CF03Input below, are plain static rather than readonly,
          /// so any code can overwrite them after Init.
          /// </summary>
          public static class CF02Output
          {
            /// <summary>
            /// Отдать себе
            /// </summary>
            public static string O01Himself;

            /// <summary>
            /// Отдать РЦ
            /// </summary>
            public static string O02RecCenter;

            /// <summary>
            /// Документ с признаком «Другое»
            /// </summary>
            public static string O03Other;
          }

          public static class CF03Input
          {
            /// <summary>
            /// Документ с признаком «Другое»
            /// </summary>
            public static string I01Other;
          }
        }

        public static class CVS06ExtendedFeatures
        {
          /// <summary>
          /// This block holds the operations for acting on behalf of the person responsible for the
          /// vault. It mirrors CV02CashVaultState at a deeper level.
          /// </summary>
          public static class EF01WorkOnBehalfOfResponsibleForCashVault
          {
            public static readonly string WBRCV01View;
            public static readonly string WBRCV02Open;
            public static readonly string WBRCV03Reopen;
            public static readonly string WBRCV04Close;

            public static class WBRCV05CashFlow
            {
              /// <summary>
              /// Просмотр журнала денежных потоков
              /// </summary>
              public static readonly string CF01View;

              /// <summary>
              /// Подтвержение документа
              /// </summary>
              public static string CF04CashFlowConfirm;
              /// <summary>
              /// Вернуть в неподтвержденное состояние
              /// </summary>
              public static string CF05CashFlowCancel;
              /// <summary>
              /// Удалить документ с признаком confirm_user_id = 6, а не удален -7
              /// </summary>
              public static readonly string CF06ConfirmedCashFlowCancel;
              /// <summary>
              /// Просмотр, создание, редактирование неподсчитанных банкнот
              /// </summary>
              public static string CF07AllowCashFlowWithoutDenomination;

              public static class CF02Output
              {
                /// <summary>
                /// Отдать РЦ
                /// </summary>
                public static string O01RecCenter;

                /// <summary>
                /// Вернуть  Другое
                /// </summary>
                public static string O02Other;
              }

              public static class CF03Input
              {
                /// <summary>
                /// Документ с признаком «Другое»
                /// </summary>
                public static string I01Other;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Блок действий с полномочияими для работы
    /// с функцией «Справочники»
    /// </summary>
    public static class Directories
    {
      /// <summary>
      /// Полномочия на работу с функцией «Справочники»
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Блок действий с полномочиями для работы со
      /// с вкладкой «Счета и карты» справочника «Счета»
      /// </summary>
      public static class Accounts
      {
        /// <summary>
        /// Создание записей в режиме редактирования
        /// справочника «Счета и карты»
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Редактирование записей
        /// в справочнике «Счета и карты»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Загрузка в справочник «Счета и карты» данных из файлов формата XML
        /// </summary>
        public static readonly string LoadFromFile;

        /// <summary>
        /// Доступ к полю редактирования валюты
        /// в справочнике «Счета и карты»
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string EditCurrency;

        /// <summary>
        /// Доступ к полю редактирования подразделения
        /// в справочнике «Счета и карты»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string EditUnit;

        /// <summary>
        /// Доступ к разделу внебалансовых кой
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string ViewOffBalance;

        /// <summary>
        /// Доступ к редактированию раздела внебалансовых копий
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string EditOffBalance;

        /// <summary>
        /// Доступ к форме создания по шаблону
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN)]
        public static readonly string CommonList;

        /// <summary>
        /// Перевод полей MFO, ACCCOUNT в IBAN
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN)]
        public static readonly string ConvertIntoIBAN;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со 
      /// с вкладкой «Банкоматы (ATM)» справочника «Банкоматы»
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
      public static class Atm
      {
        [Customer(Customers.Demo)]
        public static readonly string ViewInUnit;
        /// <summary>
        /// Просмотр вкладки «Банкоматы (ATM)»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей
        /// в справочнике «Банкоматы (ATM)»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Загрузка в справочник «Банкоматы (ATM)» данных из файлов формата XML
        /// </summary>
        public static readonly string LoadFromFile;
        /// <summary>
        /// Доступ к закладке «Штрих-код банкомата» главного меню программы
        /// в справочнике «Банкоматы (ATM)»
        /// </summary>
        [Customer(Customers.None)]
        public static readonly string ShowAtmBarCodes;
        /// <summary>
        /// Доступ к полю выбора модели в справочнике «Банкоматы (ATM):Модели»
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia)]
        public static readonly string EditModel;
        /// <summary>
        /// Доступ к редактированию нормы остатка Atm
        /// </summary>
        public static readonly string SetLimits;

        /// <summary>
        /// доступ к просмотру состояний банкоматов
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string ViewAtmStates;

        /// <summary>
        /// Блок действий с полномочиями для работы со
        /// с вкладкой «Наборы кассет» справочника «Банкоматы»
        /// </summary>
        [Customer(Customers.Demo, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO)]
        public static class CaseSets
        {
          /// <summary>
          /// Просмотр вкладки «Наборы кассет»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование записей в справочнике «Наборы кассет»
          /// </summary>
          public static readonly string Edit;
        }
        /// <summary>
        /// Блок действий с полномочиями для работы со
        /// с вкладкой «Кассеты» справочника «Банкоматы»
        /// </summary>
        public static class Casses
        {
          /// <summary>
          /// Просмотр вкладки «Кассеты»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование записей
          /// в справочнике «Кассеты»
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Загрузка в закладку справочник «Наборы кассет» данных из файлов формата XML
          /// </summary>
          public static readonly string LoadFromFile;
        }
        /// <summary>
        /// Блок действий с полномочиями для работы со
        /// с вкладкой «Производители» справочника «Банкоматы»
        /// </summary>
        public static class Manufacturer
        {
          /// <summary>
          /// Просмотр вкладки «Производители»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование записей в справочнике «Производители»
          /// </summary>
          public static readonly string Edit;
        }
        /// <summary>
        /// Блок действий с полномочиями для работы со
        /// с вкладкой «Модели» справочника «Банкоматы»
        /// </summary>
        public static class Models
        {
          /// <summary>
          /// Просмотр вкладки «Модели»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование записей в справочнике «Модели»
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Конфигурирование контроля касет по банкоматам для модели в «Действия/Конфигурация контроля кассет»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string ConfigurateCaseControl;
        }
        /// <summary>
        /// Блок действий с полномочиями для работы со
        /// с вкладкой «Ключи» справочника «Ключи»
        /// </summary>
        [Customer(Customers.Demo, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
        public static class SecurityKeys
        {
          /// <summary>
          /// Просмотр вкладки «Ключи»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование записей в справочнике «Ключи»
          /// </summary>
          public static readonly string Edit;
        }
        /// <summary>
        /// SpecialAccess is limited to Demo and TORVITO, while the enclosing Atm class lists more
        /// customers.
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static class SpecialAccess
        {
          /// <summary>
          /// Разрешает отображение кода инкассации в закладке «Ключи»
          /// а также коды инкассации меняются с точкой на запятую
          /// если срок активности кода больше 24 часов
          /// </summary>
          public static readonly string GivePermissionToViewLockCode;

          /// <summary>
          /// Разрешает отображение кода инкассации в закладке Заявки «Прием валюты в БАМ»
          /// </summary>
          public static readonly string AllowViewLockCode;
        }
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со 
      /// с вкладкой «Учреждения банка» справочника «Банковские учреждения»
      /// </summary>
      public static class BankInstitution
      {
        /// <summary>
        /// Просмотр вкладки «Учреждения банка»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей
        /// в справочнике «Учреждения банка»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Загрузка в справочник «Учреждения банка» данных из файлов формата XML
        /// </summary>
        public static readonly string LoadFromFile;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со 
      /// с вкладкой «Календарь» раздела «Справочники»
      /// </summary>
      [Customer(Customers.Demo, Customers.BELBERO, Customers.Norvilia)]
      public static class Calendar
      {
        /// <summary>
        /// Просмотр вкладки «Календарь»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей в справочнике «Календарь»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Загрузка в справочник «Календарь» данных из файлов формата XML
        /// </summary>
        public static readonly string LoadFromFile;
      }

      [Customer(Customers.Demo, Customers.TORVITO)]
      public static class Cars
      {
        public static readonly string View;
        public static readonly string New;
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со 
      /// с вкладкой «Учреждения банка» справочника «Банковские учреждения»
      /// </summary>
      public static class CollectionPoint
      {
        /// <summary>
        /// Просмотр вкладки «Склад-клиент»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей в справочнике «Склад-клиент»
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// This has the same name as Atm.ViewInUnit, but it lives in a different class.
        /// </summary>
        [Customer(Customers.Demo)]
        public static readonly string ViewInUnit;

        /// <summary>
        /// Возможность редактирования нескольких точек в тандеме (Производится из закладки "Банковские учреждения")
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static readonly string EditGroup;

        /// <summary>
        /// Доступ к печати этикеток логов строго по 20шт в запрос
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string CustomerLogLabelsReport;

        /// <summary>
        /// Доступ к печати наборов цифровых логов
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string CustomerLogDigitalLabelsReport;

        /// <summary>
        /// Доступ к печати наборов цифровых логов
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string CollectionPointsJournalReport;

        /// <summary>
        /// Загрузка точек «Склад-клиент» данных из файлов формата XML
        /// </summary>
        public static readonly string LoadFromFile;

        /// <summary>
        /// Доступ к полю «Группа точек outsourcing»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string Outsourcing;

        /// <summary>
        /// Возможность просмотра сгенерованного кода инкассации A-code1
        /// на основе кольцевого ключа
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string ViewACode01;

        /// <summary>
        /// Encash has no Customer attribute, while its subclasses Cit and ServiceSchedule do.
        /// </summary>
        public static class Encash
        {
          /// <summary>
          /// Общие параметры взаимодействия обслуживаемого подразделения ТБ с пунктом инкассации
          /// данные таблицы cash_rec_route_node
          /// </summary>
          public static class CashCenterAndEnrollmentCondition
          {
            /// <summary>
            /// Доступ к разделу «Условия зачисления наличности»
            /// </summary>
            public static readonly string View;

            /// <summary>
            /// Доступ к редактированию раздела «Условия зачисления наличности»
            /// </summary>
            public static readonly string Edit;
          }

          /// <summary>
          /// ИТ
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
          public static class Cit
          {
            /// <summary>
            /// Доступ к разделу «Сервис ИТ»
            /// </summary>
            public static readonly string View;

            /// <summary>
            /// Доступ к редактированию раздела параметров «Сервис ИТ»
            /// </summary>
            public static readonly string Edit;

            /// <summary>
            /// This field has no summary comment.
            /// </summary>
            public static readonly string DynamicBags;
          }
          /// <summary>
          /// График сервиса
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
          public static class ServiceSchedule
          {
            /// <summary>
            /// Доступ к разделу «График сервиса»
            /// </summary>
            public static readonly string View;

            /// <summary>
            /// Доступ к редактированию раздела параметров «График сервиса»
            /// </summary>
            public static readonly string Edit;
          }
        }
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со 
      /// с вкладкой «Банковские учреждения» справочника «Банковские учреждения»
      /// </summary>
      public static class Containers
      {
        /// <summary>
        /// Просмотр вкладки «Банковские учреждения»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей
        /// в справочнике «Банковские учреждения»
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со
      /// вкладкой «Контейнеры для уточнения Пересчитанных Значений» раздела «Справочники»
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.TORVITO, Customers.Norvilia, Customers.Unison)]
      public static class ContainersToClarify
      {
        /// <summary>
        /// полномочие для просмотра вкладки "Коробки для уточнения пересчета"
        /// </summary>
        public static readonly string View;
        /// <summary>
        /// полномочие для редактирования вкладки "Коробки для уточнения пересчета"
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со
      /// с вкладкой «Договоры» справочника «Банковские учреждения»
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN, Customers.Unison)]
      public static class Contract
      {
        /// <summary>
        /// Просмотр вкладки «Договоры»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Возможность просмотра/Редактирования/Создания новых реквизитов и платежных условий договора
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Создание записей в режиме редактирования
        /// в справочнике справочника «Банковские учреждения»
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Загрузка в справочник «Банковские учреждения» данных из файлов формата XML
        /// </summary>
        public static readonly string LoadFromFile;

        /// <summary>
        /// возможность создавать/редактировать/просматривать договоры для
        /// формы «Обслуживание клиентов мелкой инкассации (СИР)»
        /// с сохранением в Contract2
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Unison, Customers.BELBERO, Customers.TORVITO, Customers.ALDEREN)]
        public static readonly string CreateDecentralized;

        /// <summary>
        /// возможность создавать/редактировать/просматривать договоры для
        /// формы «Обслуживание клиентов СФ»
        /// с сохранением в Contract
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Unison, Customers.BELBERO, Customers.TORVITO, Customers.ALDEREN)]
        public static readonly string EditDecentralized;

        /// <summary>
        /// просмотр информации о договорах на формах
        /// «Пересчет и учет ценностей - Заявка на получение»
        /// и «Пересчет и учет ценностей - Расходная заявка» (подразделения)
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Unison, Customers.BELBERO, Customers.TORVITO, Customers.ALDEREN)]
        public static readonly string ViewDecentralized;

        /// <summary>
        /// Добавляет кнопки «Подтвердить» и «Отменить» на закладку «Тарифы»
        /// для выбранного договора контрагента
        /// задаёт дату вступления в силу тарифа в зависимости от того
        /// начинается ли период его действия сегодня или в будущем.
        /// </summary>
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string Confirm;
        [Customer(Customers.Demo, Customers.TORVITO)]
        public static readonly string CancelConfirmation;
        /// <summary>
        /// Блок действий с полномочиями для работы с
        /// с вкладкой «Тарифы»
        /// </summary>
        public static class ContractServiceRate
        {
          /// <summary>
          /// Загрузка в вкладку «Тарифы» данных из файлов формата XML
          /// </summary>
          [Customer(
            Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO
            , Customers.Unison
            )]
          public static readonly string LoadFromFile;
        }

        /// <summary>
        /// Блок действий при работе с шаблонами назначения платежей
        /// </summary>
        public static class PaymentPurpose
        {
          /// <summary>
          /// Просмотр
          /// </summary>
          public static readonly string View;
          /// <summary>
          /// Редактирование
          /// </summary>
          public static readonly string Edit;
          /// <summary>
          /// Редактирование доп. условий
          /// </summary>
          [Customer(
            Customers.Demo, Customers.Zenlalia,
        Customers.Norvilia, Customers.Unison, Customers.ALDEREN, Customers.TORVITO
            )]
          public static readonly string EditConditions;
        }
      }

      /// <summary>
      /// The Currencies classes carry no Customer attributes or summary comments.
      /// </summary>
      public static class Currencies
      {
        public static class AvalibleCurrencies
        {
          public static readonly string View;

          public static readonly string Edit;
        }

        public static class ExchangeRate
        {
          public static readonly string View;

          public static readonly string Edit;
        }
      }

      /// <summary>
      /// Блок действий с полномочиями для работы со
      /// вкладкой «Условия зачисления наличности» раздела «Справочники»
      /// </summary>
      [Customer(Customers.Demo,
                Customers.Zenlalia,
                Customers.BELBERO,
                Customers.Norvilia,
                Customers.TORVITO,
                Customers.ALDEREN,
                Customers.Unison
              )]
      public static class EnrollmentCondition
      {
        public static readonly string View;

        public static readonly string Edit;

        /// <summary>
        /// Разрешает настройку наличия/отсутствия общих счетов для всех счетов с условиями исходящей кассы
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string AllowSharedAccounts;

        /// <summary>
        /// Разрешает отображения поля «Мультивалютность» и возможность его изменения
        /// </summary>
        [Customer(Customers.Demo, Customers.BELBERO, Customers.TORVITO)]
        public static readonly string AllowMonocurrency;
        /// <summary>
        /// Разрешает настройку разрешения/запрета зачисления на разные счета для одного счета
        /// точки и одной валюты
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static readonly string AllowDifferentAccounts;

        /// <summary>
        /// Разрешает настройку возможности/невозможности использовать разные СКО для точки обслуживания
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static readonly string AllowDifferentSKO;

        /// <summary>
        /// The class attribute includes Norvilia, but the AllowAutoChargeOff field inside it does
        /// not.
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia, Customers.TORVITO)]
        public static class OutCashEnrollment
        {
          /// <summary>
          /// Разрешены просмотр и редактирование вкладки выдачи наличных
          /// приёма мелочи и вкладки регламента приёма векселей
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.TORVITO)]
          public static readonly string ViewEdit;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.TORVITO)]
          public static readonly string AllowAutoChargeOff;
        }
      }

      #region Hardware

      /// <summary>
      /// Блок действий с полномочиями для работы со
      /// со справочником раздела «Справочники» «Аппаратура»
      /// </summary>
      public static class Hardware
      {
        /// <summary>
        /// Просмотр справочника «Аппаратура»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование записей в справочнике «Аппаратура»
        /// </summary>
        public static readonly string Edit;
      }

      #endregion Hardware

      #region Outcash condition and finance

      /// <summary>
      /// Блок действий с полномочиями для работы со справочниками раздела
      /// «Справочники» для формирования отчетов для Оплаты комиссии
      /// </summary>
      [Customer(Customers.Demo, Customers.Norvilia)]
      public static class Mco
      {
        #region CoinMetalValues

        /// <summary>
        /// Блок действий с полномочиями для работы со справочником
        /// «Стоимость монет в упаковке»
        /// </summary>
        public static class CoinValues
        {
          /// <summary>
          /// Доступ к просмотру справочника «Стоимость монет в упаковке»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Доступ к созданию записей в справочнике «Стоимость монет в упаковке»
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Доступ к редактированию записей в справочнике «Стоимость монет в упаковке»
          /// </summary>
          public static readonly string Edit;
        }

        #endregion CoinMetalValues

        #region MetalPrices

        /// <summary>
        /// Блок действий с полномочиями для работы со справочником
        /// «Справочники:Стоимость ООЦ (стоимость камней)»
        /// </summary>
        public static class MetalPrices
        {
          /// <summary>
          /// Доступ к форме просмотра справочника
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Разрешение на внесение изменений в справочник
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Разрешение на загрузку данных в справочник из файла, в формате XML
          /// (Импорт в справочник «Стоимость ООЦ (стоимость камней)» данных из файлов формата XML)
          /// </summary>
          public static readonly string LoadFromFile;
        }

        #endregion MetalPrices

        #region MetalValues

        /// <summary>
        /// Блок действий с полномочиями для работы со справочником
        /// «Вес упаковки ООЦ»
        /// </summary>
        public static class MetalValues
        {
          /// <summary>
          /// Доступ к просмотру справочника «Вес упаковки ООЦ»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Доступ к созданию записей в справочнике «Вес упаковки ООЦ»
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Доступ к редактированию записей в справочнике «Вес упаковки ООЦ»
          /// </summary>
          public static readonly string Edit;
        }

        #endregion MetalValues

        #region OffBalanceTypes

        /// <summary>
        /// Блок действий с полномочиями для работы
        /// со справочником «Тип оффбаланса»
        /// </summary>
        public static class OffBalanceTypes
        {
          /// <summary>
          /// Доступ к просмотру справочника «Тип оффбаланса»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Доступ к созданию записей в справочнике «Тип оффбаланса»
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Доступ к редактированию записей в справочнике «Тип оффбаланса»
          /// </summary>
          public static readonly string Edit;
        }

        #endregion OffBalanceTypes

        #region OffBalanceValues

        /// <summary>
        /// Блок действий с полномочиями для работы со справочником
        /// «Стоимость единицы цены оффбаланса»
        /// </summary>
        public static class OffBalanceValues
        {
          /// <summary>
          /// Доступ к просмотру справочника «Стоимость единицы цены оффбаланса»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Доступ к созданию записей в справочнике «Стоимость единицы цены оффбаланса»
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Доступ к редактированию записей
          /// в справочнике «Стоимость единицы цены оффбаланса»
          /// </summary>
          public static readonly string Edit;
        }

        #endregion OffBalanceValues
      }
      #endregion Outcash condition and finance

      /// <summary>
      /// Блок действий с полномочиями для работы со
      /// с вкладкой «Банковские учреждения» справочника «Контрагенты»
      /// </summary>
      public static class Parties
      {
        /// <summary>
        /// Field names in this class use letter-digit prefixes such as A1, D2 and Z1. These
        /// prefixes become part of each operation name.
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Cyvemex)]
        public static class Bank
        {

          /// <summary>
          /// Просмотр вкладки «Банковские учреждения»
          /// </summary>
          public static readonly string A1View;

          /// <summary>
          /// Создание записей в режиме редактирования
          /// в справочнике «Банковские учреждения»
          /// </summary>
          public static readonly string A2New;

          /// <summary>
          /// Редактирование записей в справочнике «Банковские учреждения»
          /// </summary>
          public static readonly string A3Edit;

          /// <summary>
          /// Разрешение на просмотр ТПН и кода ИТ
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string D2ViewTransitPoints;

          /// <summary>
          /// Разрешение на редактирование ТПН и кода ИТ
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string D3EditTransitPoints;

          /// <summary>
          /// Просмотр вкладки «Банкоматы» в режиме "Банковское учреждение"
          /// </summary>
          public static readonly string E1ViewEnrollmentCondition;

          /// <summary>
          /// Блок доступа к возможности осуществлять
          /// «Доступ к полю редактирования точки банкомата»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string H1Atm;

          /// <summary>
          /// Загрузка в справочник «Банковские учреждения» данных из файлов формата XML
          /// </summary>
          public static readonly string Z1LoadFromFile;

          /// <summary>
          /// Блок действий при работе с банком в режиме «Обслуживаемое подразделение»
          /// </summary>
          public static class CollectionPoints
          {
            /// <summary>
            /// Просмотр вкладки «Склад-клиент» в режиме "Обслуживаемое подразделение"
            /// </summary>
            public static readonly string View;
            /// <summary>
            /// This field has no summary comment.
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Cyvemex)]
            public static readonly string EditUnit;

            /// <summary>
            /// Возможность редактирования точки типа банкомат в режиме «Обслуживаемое подразделение»
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string EditAtm;

            /// <summary>
            /// Возможность редактирования терминала в режиме «Обслуживаемое подразделение»
            /// </summary>
            [Customer(Customers.Demo, Customers.Norvilia)]
            public static readonly string EditTerminal;
          }
        }

        /// <summary>
        /// Блок действий c полномочиями для работы с вкладкой клиента
        /// справочника «Контрагенты»
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN, Customers.Unison)]
        public static class Clients
        {
          /// <summary>
          /// Просмотр вкладки клиента справочника «Контрагенты»
          /// </summary>
          public static readonly string View;
          /// <summary>
          /// Создание записей в режиме редактирования справочника «Контрагенты»
          /// </summary>
          public static readonly string New;

          /// <summary>
          /// Редактирование записей в справочнике «Контрагенты»
          /// </summary>
          public static readonly string Edit;

          /// <summary>
          /// Блок действий с полномочиями для работы со
          /// с вкладкой «Клиенты» справочника «Контрагенты»
          /// </summary>
          public static readonly string FullEdit;
          /// <summary>
          /// Загрузка в справочник «Контрагенты» данных из файлов формата XML
          /// </summary>
          public static readonly string LoadFromFile;
          /// <summary>
          /// Разрешение на просмотр точек обслуживания
          /// </summary>
          public static readonly string ViewCollectionPoints;
          /// <summary>
          /// Разрешение на просмотр условий зачисления
          /// </summary>
          public static readonly string ViewEnrollmentCondition;
          /// <summary>
          /// Разрешен доступ к вкладке «Платежные условия (назначения)»
          /// и методам создания и редактирования.
          /// </summary>
          [Customer(Customers.Demo)]
          public static readonly string ViewPaymentPurpose;
          /// <summary>
          /// Отчет «Список клиентов»
          /// </summary>
          public static readonly string ViewClientsReport;

          /// <summary>
          /// Разрешение на просмотр ТПН и кода ИТ
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string D2ViewTransitPoints;

          /// <summary>
          /// Разрешение на редактирование ТПН и кода ИТ
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string D3EditTransitPoints;
          /// <summary>
          /// These two fields have no summary comments.
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
          public static readonly string CreateInquiryOutcashTemplate;
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Unison, Customers.ALDEREN)]
          public static readonly string EditAvailableSymbols;

          /// <summary>
          /// Просмотр вкладки «Банкоматы» в режиме "Клиент"
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string Atm;

        }

        #region Parties ClientsTypes

        /// <summary>
        /// Блок действий с полномочиями для работы с
        /// вкладкой клиента справочника «Контрагенты»
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.ALDEREN, Customers.Unison)]
        public static class ClientsTypes
        {
          /// <summary>
          /// Просмотр записей в справочнике «Контрагенты»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Редактирование записей в справочнике «Контрагенты»
          /// </summary>
          public static readonly string Edit;
        }

        #endregion Parties ClientsTypes

        /// <summary>
        /// Блок действий с полномочиями для работы с
        /// с вкладкой «Банковские учреждения» справочника  «Контрагенты»
        /// </summary>
        public static class Units
        {
          /// <summary>
          /// Просмотр вкладки «Банковские учреждения»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Загрузка в справочник «Контрагенты» данных из файлов формата XML
          /// </summary>
          public static readonly string LoadFromFile;

          #region Parties Units CashCentersAndBranches

          /// <summary>
          /// Блок действий с полномочиями для работы с
          /// с вкладкой «Обслуживаемые подразделения ТБ» справочника  «Контрагенты»
          /// </summary>
          public static class CashCentersAndBranches
          {
            /// <summary>
            /// Разрешение на редактирование обслуживаемого подразделения
            /// </summary>
            public static readonly string Edit;

            /// <summary>
            /// Разрешение создание нового обслуживаемого подразделения
            /// </summary>
            public static readonly string New;

            /// <summary>
            /// This field has no summary comment.
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string ViewSecondaryRegCodeMfo;

            /// <summary>
            /// Разрешен доступ к закладке «Точки обслуживания» с методами создания и редактирования.
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.ALDEREN, Customers.Norvilia, Customers.Cyvemex)]
            public static readonly string ViewCollectionPoints;

            /// <summary>
            /// Разрешен доступ к закладке «Условия зачисления»
            /// и методам создания и редактирования.
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia)]
            public static readonly string ViewEnrollmentCondition;
            /// <summary>
            /// This field has no summary comment.
            /// </summary>
            [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
            public static readonly string Atm;

            #region Parties Units CashCentersAndBranches CashCenter

            /// <summary>
            /// Блок действий с полномочиями для работы со
            /// вкладкой «Обслуживаемые подразделения ТБ»» справочника «Контрагенты»
            /// для подчиненных обслуживаемых подразделения ТБ «ЦПОВ»
            /// и обслуживаемых подразделения ТБ «Обменный пункт»
            /// </summary>
            public static class CashCenter
            {
              public static class EncashCentr
              {
                /// <summary>
                /// Доступ к вкладке «Инкассация»
                /// </summary>
                public static readonly string View;

                /// <summary>
                /// Доступ к редактированию вкладки «Инкассация»
                /// </summary>
                public static readonly string Edit;

                /// <summary>
                /// Доступ к установке поля «Точка по умолчанию для ИТ» у точек обслуживания в процессе редактирования
                /// Если у подразделения есть подчиненное обслуживаемое подразделение –
                /// значения то же проставляется у подчиненного подразделения
                /// </summary>
                [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
                public static readonly string EditDefaultCit;
              }

              /// <summary>
              /// Блок действий с полномочиями для работы со
              /// со вкладкой «Обслуживаемые подразделения ТБ»
              /// (vw_Counterpartys родитель из основного списка)
              /// </summary>
              public static class RecCenter
              {
                /// <summary>
                /// Просмотр вкладки «РЦ» («Обслуживаемые подразделения ТБ» типа «ЦПОВ» и «Обменный пункт»)
                /// </summary>
                public static readonly string View;

                /// <summary>
                /// Редактирование вкладки «РЦ» («Обслуживаемые подразделения ТБ» типа «ЦПОВ» и «Обменный пункт»)
                /// </summary>
                public static readonly string Edit;
              }
            }

            #endregion Parties Units CashCentersAndBranches CashCenter

            /// <summary>
            /// Блок действий с полномочиями для работы со
            /// вкладкой «Обслуживаемые подразделения ТБ»» справочника «Контрагенты»
            /// для подчиненных обслуживаемых подразделения ТБ «Сотрудник»
            /// (подчиненного к обменному пункту)
            /// (vw_Counterpartys дочернего для обменного пункта)
            /// </summary>
            public static class Staff
            {
              public static readonly string View;
            }
          }

          #endregion Parties Units CashCentersAndBranches

          #region Parties Units Cit

          /// <summary>
          /// Блок действий с полномочиями для работы со
          /// вкладкой «Обслуживаемые подразделения ТБ»» справочника «Контрагенты»
          /// для подчиненных обслуживаемых подразделения ТБ «ИТ»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
          public static class Cit
          {
            /// <summary>
            /// Разрешение создание нового обслуживаемого подразделения
            /// </summary>
            public static readonly string New;

            /// <summary>
            /// Разрешение на редактирование обслуживаемого подразделения
            /// </summary>
            public static readonly string Edit;

            /// <summary>
            /// Разрешен доступ к закладке «Точки обслуживания» с методами создания и редактирования.
            /// </summary>
            public static readonly string ViewCollectionPoints;

            /// <summary>
            /// Блок действий с полномочиями для работы со
            /// со вкладкой «Обслуживаемые подразделения ТБ»
            /// (vw_Counterpartys родитель из основного списка)
            /// </summary>
            public static class CashCenters
            {
              /// <summary>
              /// Просмотр вкладки «РЦ» («Обслуживаемые подразделения ТБ» типа «ЦПОВ» и «Обменный пункт»)
              /// </summary>
              public static readonly string View;

              /// <summary>
              /// Редактирование вкладки «РЦ» («Обслуживаемые подразделения ТБ» типа «ЦПОВ» и «Обменный пункт»)
              /// </summary>
              public static readonly string Edit;
            }

            /// <summary>
            /// Блок действий с полномочиями для работы со
            /// со вкладкой «Обслуживаемые подразделения ТБ»
            /// (vw_Counterpartys дочернего для обменного пункта)
            /// </summary>
            public static class Staff
            {
              public static readonly string View;
            }
          }

          #endregion Parties Units Cit
        }
      }

      /// <summary>
      /// Назначения платежей
      /// </summary>
      [Customer(Customers.Demo)]
      public static class PaymentPurpose
      {
        /// <summary>
        /// Доступ к разделу «Назначения платежей»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ к редактированию раздела «Назначения платежей»
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// График сервиса
      /// </summary>
      [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
      public static class ServiceSchedule
      {
        /// <summary>
        /// Доступ к разделу «График сервиса»
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ к создания раздела "График сервиса"
        /// </summary>
        public static readonly string New;

        /// <summary>
        /// Доступ к редактированию раздела параметров «График сервиса»
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий c полномочиями для работы с смарт картами
      /// справочника «Контрагенты»
      /// </summary>
      [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
      public static class SmartCards
      {
        /// <summary>
        /// Просмотр
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Редактирование
        /// </summary>
        public static readonly string Edit;
      }

      /// <summary>
      /// Блок действий c полномочиями для работы с
      /// справочником «Справочники»
      /// </summary>
      public static class Symbol
      {
        /// <summary>
        /// полномочие для просмотра вкладки
        /// </summary>
        public static readonly string View;
        /// <summary>
        /// полномочие для редактирования вкладки
        /// </summary>
        public static readonly string Edit;
      }
    }

    /// <summary>
    /// Блок действий,необходимых для работы с функцией «Прием инкассации»
    /// </summary>
    [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
      Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
    public static class EncashReception
    {
      /// <summary>
      /// Полномочия на работу с функцией "Прием инкассации".
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Блок действий, необходимых для работы с
      /// функцией «Прием инкассации в режиме «Поступление/Входящие»»
      /// </summary>
      public static class InCash
      {
        /// <summary>
        /// Формат поля Значение колонки «PIN код Акта»
        /// ДДМММГГГГ, редактируемое, можно изменить
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ для создания записи в таблице cash_rec_route
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Внесение изменений/удаление записей в «RecRouteListForm»
        /// </summary>
        public static readonly string FullEdit;

        /// <summary>
        /// Разрешить переоткрыть СИК по которым документы уже созданы
        /// Доступ «Переоткрытие СИК» в общем перечне операций с
        /// СИК (полномочие ‘01СИК/09Переоткрытие СИК”).
        /// </summary>
        public static readonly string ReopenRoute;

        /// <summary>
        /// Разрешить переоткрыть СИТ по которым документы уже созданы
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static readonly string ReopenCitRoute;

        /// <summary>
        /// Подтвердить получение пакетов в разделе «Прием мелких инкассаций»
        /// </summary>
        [Customer(
          Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.TORVITO,
          Customers.Norvilia, Customers.Unison
          )]
        public static readonly string AcceptContainersToClarify;

        /// <summary>
        /// Доступ к инкассаторскому заданию для приема инкассации
        /// по пунктам приема инкассации
        /// </summary>
        [Customer(Customers.Demo)]
        public static readonly string AdditionalArrivals;

        /// <summary>
        /// Разрешен доступ к вкладке «Прием возврата»
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
        public static readonly string AcceptReturns;

        /// <summary>
        /// Разрешить ввод информации о терминальных ключах
        /// при приемке денежных средств из терминалов
        /// </summary>
        [Customer(Customers.Demo, Customers.BELBERO)]
        public static readonly string TerminalKeys;

        /// <summary>
        /// Разрешена возможность редактирования группы компаний
        /// в закладке условий зачисления для банковских подразделений
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.ALDEREN)]
        public static readonly string EditEnrollmentConditions;

        /// <summary>
        /// Разрешить приём банкоматов
        /// по данным загрузки или полностью по данным маршрутного листа
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
        public static readonly string AcceptAtmsWithoutLoadingInfo;
        /// <summary>
        /// Доступ к возможности менять тип с маршрута/СИТ с признаком «Да/No/Западно-Украинский регион» и т.д
        /// с признаком «Да/No/Западно-Украинский регион»
        /// </summary>
        /// <remarks>
        /// Доступ на форме объекта в режиме «Редактирование объекта» или с главной формы
        /// из вкладки «Сдача инкассации» в режиме «Поступление/Входящие».
        /// Если полномочие не выдано вкладка «Тип маршрута» закрыта.
        /// </remarks>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.BELBERO, Customers.TORVITO, Customers.ALDEREN, Customers.Unison, Customers.Cyvemex)]
        public static readonly string ChangeRouteType;
        /// <summary>
        /// Доступ к возможности менять поле «Сумма зачислена клиенту/ в клиентском отчете» с «Да» на «Нет»
        /// и наоборот при работе с полномочием «Прием возврата от клиентов».
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string ChangeAcceptedCustomerLogsInfo;

        /// <summary>
        /// АТМ по запросу
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        public static readonly string AtmService;

        /// <summary>
        /// Доступ к вкладке: Пересчет и учет ценностей – Прием инкассации - Прием потерянных денег
        /// </summary>
        [Customer(Customers.Demo, Customers.Cyvemex)]
        public static readonly string LostMoney;

        /// <summary>
        /// The AcceptByEnquiry fields have no summary comments. The customer lists differ field by
        /// field.
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex)]
        public static class AcceptByEnquiry
        {
          [Customer(Customers.Demo)]
          public static readonly string Client;

          [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex, Customers.Zenlalia)]
          public static readonly string Unit;

          [Customer(Customers.Demo)]
          public static readonly string Atm;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.Cyvemex)]
          public static readonly string Interbank;

          [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia, Customers.TORVITO, Customers.Cyvemex)]
          public static readonly string InterbankInternal;
        }

        [Customer(Customers.Demo, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO)]
        public static class AtmSecurityKeys
        {
          /// <summary>
          /// Доступ к виду «Ключи» форма «Прием инкассации вид АТМ»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Доступ к редактированию вида «Ключи» формы «Прием инкассации вид АТМ»
          /// cash_rec_order_sk
          /// </summary>
          public static readonly string Edit;
        }

        /// <summary>
        /// Блок действий полномочиями с полным доступом
        /// к просмотру и редактированию сумм по коробкам в «Приеме инкассации»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static class InCashCheckByCustomerLogSettings
        {
          /// <summary>
          /// Требуется особая регламентированная процедура для больших касс
          /// </summary>
          public static readonly string IsRequired;
        }

        /// <summary>
        /// Блок действий полномочиями с полным доступом
        /// к просмотру и редактированию сумм по коробкам в «Приеме инкассации»
        /// </summary>
        public static class InCashCheckSettings
        {
          /// <summary>
          /// Требуется особая регламентированная процедура для больших касс
          /// </summary>
          public static readonly string IsRequired;

          /// <summary>
          /// Доступ к поиску раздела «Прием инкассации» в модуле «Пересчет и учет ценностей»
          /// </summary>
          [Customer(Customers.Demo, Customers.ALDEREN)]
          public static readonly string CheckEncashByAccount;

          /// <summary>
          /// Доступ к сканированию штрих-кодов коробки в закладке «Сдача инкассации» режим «Поступление/Входящие»
          /// </summary>
          public static readonly string CheckEncashFromBarcode;
        }

        /// <summary>
        /// Выдача наличных(Запрос между банком и рычаговой кассой)
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        public static class Interbank
        {
          /// <summary>
          /// Флаг "Оформить счет на"
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string BillTo;

          /// <summary>
          /// Доступность поля «Расходы на инкассацию» формы Interbank
          /// </summary>
          /// <remarks>
          ///Расходы на инкассацию есть и можно задать сумму и тип оплаты (документ-основание).
          ///Флаг «Расходы на инкассацию» на вкладке «Выдача наличных» «Режим заявки»
          ///и группах точек обслуживания в режиме редактирования (не автоопределение)
          ///заявок из файла – flagUseCommission.
          /// </remarks>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
          public static readonly string Commission;

          /// <summary>
          /// Доступность поля «Способ оплаты»
          /// </summary>
          /// <remarks>
          /// Возможность указания способа оплаты при создании\редактировании \просмотре заявки:
          ///При наличии у точки обслуживания в момент создания заявки включенного флагов:
          ///«Расходы на инкассацию» и «Возможность указания способа оплаты комиссии» точки обслуживания
          /// </remarks>
          [Customer(
            Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
          public static readonly string PaymentMethod;

          /// <summary>
          /// Доступность поля «Набор Услуг»
          /// </summary>
          /// <remarks>
          /// Возможность указания набора услуг при создании\редактировании заявки.
          /// Проставлять все услуги с флагом «Обязательная» сразу после создания
          /// или загрузки заявки из файла.
          /// Выводить текстом наименование услуги после списка услуг на принтер событий
          /// </remarks>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.Zenlalia)]
          public static readonly string ServiceCollection;

          /// <summary>
          /// Доступность поля «Выдача наличной для текущего пользователя»
          /// </summary>
          /// <remarks>
          /// Создание заявки в валюте по умолчанию для текущего пользователя
          /// Текущая валюта пользователя используется для операций обмена валюты
          /// Пользователю с таким полномочием доступна для выбора только валюта гривна
          /// </remarks>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string ForDefaultCurrency;

          /// <summary>
          /// Доступность поля «Операции обмена валюты с оформленными заявками»
          /// </summary>
          /// <remarks>
          /// Заявка является операцией обмена валюты:
          /// полномочие требуется для проведения операций
          /// обмена валюты по неотправленным заявкам
          /// </remarks>
          [Customer(Customers.Demo, Customers.Zenlalia)]
          public static readonly string IsExchange;

          /// <summary>
          /// Доступность работы с полем Контрагенты(«Партнерский счет»)
          /// </summary>
          /// <remarks>
          ///1.Банковский счет, расчет по которому можно сформировать
          ///(выгрузить в счет-фактуру или автоматизированную систему расчетов (АСР))
          ///2.Возможность выбора счета партнёра из перечня предприятий партнёра
          ///•	Партнерский счет
          ///•	Партнерский код/Наименование
          ///•	Партнерский МФО
          ///•	Партнерский ОКПО
          ///•	Юридический адрес
          /// </remarks>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
          public static readonly string PartyAccount;
        }

        /// <summary>
        /// Выдача наличных
        /// (Требование между банком и обменным пунктом/банком и ЦКО/кассир пересчета)
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
        public static class InterbankInternal
        {
          /// <summary>
          /// Флаг "Оформить счет на"
          /// </summary>
          [Customer(Customers.None)]
          public static readonly string BillTo;

          /// <summary>
          /// Доступность поля «Расходы на инкассацию»
          /// на вкладке «Выдача наличных»
          /// (и группах точек обслуживания в режиме редактирования (не автоопределение) заявок из файла)
          /// </summary>
          /// <remarks>
          /// Расходы на инкассацию есть и можно задать сумму и тип оплаты (документ-основание)
          ///Флаг «Расходы на инкассацию» на вкладке «Выдача наличных» «Режим заявки» и группах точек обслуживания в режиме
          ///редактирования (не автоопределение) заявок из файла – flagUseCommission
          /// </remarks>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string Commission;

          /// <summary>
          /// Доступность поля «Способ оплаты»
          /// </summary>
          /// <remarks>
          /// Возможность указания способа оплаты при создании\редактировании \просмотре заявки:
          /// При наличии у точки обслуживания в момент создания заявки включенного флагов:
          /// «Расходы на инкассацию» и «Возможность указания способа оплаты комиссии» точки обслуживания
          /// </remarks>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string PaymentMethod;

          /// <summary>
          /// Доступность поля «Набор Услуг»
          /// </summary>
          /// <remarks>
          /// Возможность указания набора услуг при создании\редактировании заявки.
          ///Проставлять все услуги с флагом «Обязательная» сразу после создания или загрузки заявки из файла.
          ///Выводить текстом наименование услуги после списка услуг на принтер событий
          /// </remarks>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string ServiceCollection;

          /// <summary>
          /// Доступность поля «Выдача наличной для текущего пользователя»
          /// </summary>
          /// <remarks>
          /// Создание заявки в валюте по умолчанию для текущего пользователя
          /// Текущая валюта пользователя используется для операций обмена валюты
          /// Пользователю с таким полномочием доступна для выбора только валюта гривна
          /// </remarks>
          [Customer(Customers.Demo)]
          public static readonly string ForDefaultCurrency;

          /// <summary>
          /// Доступность поля «Операции обмена валюты с оформленными заявками»
          /// </summary>
          /// <remarks>
          /// Заявка является операцией обмена валюты:
          /// полномочие требуется для проведения операций обмена валюты по неотправленным заявкам
          /// </remarks>
          [Customer(Customers.Demo)]
          public static readonly string IsExchange;

         /// <summary>
         /// Доступность работы с полем Контрагенты(«Партнерский счет»)
         /// </summary>
         /// <remarks>
         /// Банковский счет, расчет по которому можно сформировать (выгрузить в счет-фактуру или автоматизированную систему расчетов (АСР)):
         ///1.Банковский счет, расчет по которому можно сформировать (выгрузить в счет-фактуру…)
         ///2.Возможность выбора счета партнёра из перечня предприятий партнёра.
         ///•	Партнерский счет
         ///•	Партнерский код/Наименование
         ///•	Партнерский МФО
         ///•	Партнерский ОКПО
         ///•	Юридический Адрес
         /// </remarks>
         [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string PartyAccount;
        }

        /// <summary>
        /// The Reports fields have no summary comments. Journal10A is the only one limited to
        /// Norvilia.
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
        public static class Reports
        {
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison)]
          public static readonly string Journal;

          [Customer(Customers.Norvilia)]
          public static readonly string Journal10A;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison)]
          public static readonly string Certificate;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.ALDEREN, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
          public static readonly string Damage;

          [Customer(Customers.Demo, Customers.BELBERO)]
          public static readonly string CasesRegister;

          [Customer(Customers.Demo, Customers.BELBERO)]
          public static readonly string CasesCertificate;
        }

        [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
        public static class Returns
        {
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia)]
          public static readonly string Client;

          /// <summary>
          /// Cyvemex appears twice in this list.
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex, Customers.Cyvemex)]
          public static readonly string Unit;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex, Customers.Cyvemex)]
          public static readonly string Atm;

          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.Norvilia, Customers.TORVITO, Customers.Cyvemex, Customers.Cyvemex)]
          public static readonly string Interbank;
        }
      }

      /// <summary>
      /// Блок действий,необходимых для работы с функцией
      /// «Прием инкассации в режиме «Расход/Исходящие»
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO, Customers.Norvilia, Customers.Cyvemex)]
      public static class OutCash
      {

        /// <summary>
        /// Формат поля значения колонки «PIN код Акта»
        /// ДДМММГГГГ, редактирование – доступно, можно изменить (edtActCode value_rout_pin)
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Доступ для создания записи в таблице cash_rec_route
        /// </summary>
        public static readonly string Edit;

        /// <summary>
        /// Внесение изменений/удаление записей в «RecRouteListForm»
        /// </summary>
        public static readonly string AllowFullEdit;

        /// <summary>
        /// Разрешить переоткрыть СИК по которым документы уже созданы
        /// Доступ «Переоткрытие СИК» в общем перечне операций
        /// с СИК (полномочие 01СИК/09Переоткрытие СИК”)
        /// </summary>
        public static readonly string ReopenRoute;

        /// <summary>
        /// Разрешить переоткрыть СИК по которым документы уже созданы
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia, Customers.TORVITO)]
        public static readonly string ReopenCitRoute;

        /// <summary>
        /// Доступность вкладки для Интерфейса «Упаковки/Сумки», в которой можно менять кассеты в сумках, которые
        /// можно было раньше только при загрузки или связывания кассет в сумки подтверждённых СИК.
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia)]
        public static readonly string AllowCaseBinding;

        /// <summary>
        /// Системнозначимая настройка, определяющая возможность подтверждения работ без загрузки АТМ
        /// </summary>
        /// <remarks>
        /// Определяет значения полей «Без загрузки», «Резерв (ВН. бал)»,
        /// «Резерв внебаланс. (ВН. бал)» документа «Выдача из Аппарата»
        /// формы «Отправка наличностей АТМ» при создании новой записи
        /// в режиме «Регламентированный пересчет»
        /// </remarks>
        [Customer(Customers.Demo, Customers.Zenlalia)]
        public static readonly string ReservesOutput;

        /// <summary>
        /// Разрешить в форме «Прием наличностей» для запросов режима расходный АТМ
        /// добавлять карточку ТТС, карточку терминала, выполнение пересдачи снижения им лимита выдачи и деления
        /// без появления диалога о выполнении операции пересдачи снижения им лимита выдачи
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string AddTerminals;

        /// <summary>
        /// Разрешить добавлять карточку точки типа «ТТС»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string AddTransits;

        /// <summary>
        /// Разрешить работу с полем «Тип маршрута» формы «Запрос на выдачу наличных»
        /// и отображения доп. защищенных полей
        /// </summary>
        [Customer(Customers.Norvilia, Customers.BELBERO, Customers.TORVITO, Customers.Cyvemex)]
        public static readonly string ChangeRouteType;
        /// <summary>
        /// Доступ к режиму переоткрытия подтвержденных СИК после создания долее тех пор
        /// пока есть неотправленные созданные документы и с момента создания первого документа к подтвержденному до сих пор
        /// не прошло 24 часа
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string ReissueCases;
        /// <summary>
        /// Доступ к закладке Выбывание ТСО
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string RouteDetails;

        /// <summary>
        /// Подтверждение работ
        /// </summary>
        public static class Confirmation
        {
          /// <summary>
          /// This field has no summary comment.
          /// </summary>
          public static readonly string View;
          /// <summary>
          /// Разрешение подтверждения обслуживания без загрузки наличными
          /// </summary>
          [Customer(Customers.None)]
          public static readonly string ConfirmNonDelivery;
          
          /// <summary>
          /// The ConfirmDelivery fields have no attributes or summaries.
          /// </summary>
          public static class ConfirmDelivery
          {
            public static readonly string Client;
            public static readonly string Unit;
            public static readonly string Atm;
            public static readonly string AtmCashIn;
            public static readonly string InterbankInternal;
            public static readonly string InterbankExternal;
          }
        }

        /// <summary>
        /// «Не выданные» документы для окна формы «Выдача наличных»
        /// </summary>
        [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia,
                  Customers.BELBERO, Customers.TORVITO, Customers.Cyvemex)]
        public static class NotSent
        {
          /// <summary>
          /// Просмотр документов, которые фиксируются событием «Аппарат отказался от выдачи»
          /// </summary>
          public static readonly string View;

          /// <summary>
          /// Работы с документом «возврат».
          /// Содержит полномочия: выдать сумму зачисления клиенту
          /// в клиентском отчете – flagWasFaced, флаг «возвращен»
          /// </summary>
          public static readonly string Return;
        }

        /// <summary>
        /// Блок действий с полномочиями, необходимыми для вида формы
        /// с кодом PrintForm."ATMStatement"
        /// «131» Отчет по АТМ на АТМ (Полный отчет, выгружаем по подразделению)
        /// </summary>
        public static class Reports
        {
          /// <summary>
          /// Подтверждение использования Окна «Запрос выдачи наличных» для работы с «Списком маршрутов»
          /// (rep_RecRouteList)
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.ALDEREN)]
          public static readonly string RoutesList;

          /// <summary>
          /// Подтверждение использования Окна
          /// «Запрос выдачи наличных» для работы с «Списком маршрутов»
          /// (rep_RecRouteList 739823274984329874)
          /// </summary>
          [Customer(Customers.TORVITO)]
          public static readonly string RoutesListJnt;

          /// <summary>
          /// Разрешение на просмотр Запроса к точке обслуживания по количеству
          /// для точки по умолчанию для ИТ (rep_Client$OutCash24 29 043)
          /// </summary>
          [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia, Customers.TORVITO)]
          public static readonly string EnquiriesList;

          /// <summary>
          /// «131» Отчет по АТМ на АТМ
          /// (Полный отчет, выгружаем по подразделению)
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string AtmStatement;

          /// <summary>
          /// Подтверждение использования формы печати Запроса на выдачу наличных
          /// Запрошенные денежные средства по категориям 132 Запрос к подразделению.
          /// (rep_OCIR_132)
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string UnitStatement;

          /// <summary>
          /// Подтверждение использования Окна «Запрос выдачи наличных» для работы с «Списком маршрутов»
          /// rep_131_атм_с_точкой pthCmp
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string TerminalStatement;

          /// <summary>
          /// This field has no summary comment.
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia, Customers.Cyvemex)]
          public static readonly string AtmLabels;

          /// <summary>
          /// Доступ к просмотру «Пересчитанные суммы»/Печать реестра сумм для отбора для ДФСУ
          /// Requirement/RequirementForm cash_rec_order_result
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string DFSURegister;


          /// <summary>
          /// Печать наклейки «Вручено»
          /// PostedLabel/PostedLabelForm
          /// (подтверждена Требовании между ЦПОВ и ОП в Выдаче наличных)
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string PostedInfarmation;

          /// <summary>
          /// "Транспортировочный наряд" отчет "TransitAuthorization"
          /// «RouteTransitDetail» атрибутику и значения к печатной форме 
          /// «Транспортировочный наряд»
          /// </summary>
          [Customer(Customers.Demo, Customers.Norvilia)]
          public static readonly string TransitAuthorization;
        }
      }

      /// <summary>
      /// Отчеты домодуля «Прием инкассации»
      /// </summary>
      [Customer(Customers.Demo, Customers.BELBERO,
                Customers.ALDEREN, Customers.TORVITO, Customers.Norvilia, Customers.Unison)]
      public static class Reports
      {
        /// <summary>
        /// Возможность просмотра сохраненного архива отчетов «Кабинета инкассатора»
        /// </summary>
        public static readonly string EncashHistory;
      }

      /// <summary>
      /// Transits has no summary comment.
      /// </summary>
      [Customer(Customers.Demo, Customers.Norvilia)]
      public static class Transits
      {
        /// <summary>
        /// Просмотр
        /// </summary>
        public static readonly string View;

        /// <summary>
        /// Подтверждение
        /// </summary>
        public static readonly string Confirm;
      }
    }

    /// <summary>
    /// Events holds only the module-access entry, which OperationsMap.AccessToTheModuleOperations
    /// lists.
    /// </summary>
    [Customer(Customers.Demo, Customers.Zenlalia)]
    public static class Events
    {
      public static readonly string AccessToTheModule;
    }

    /// <summary>
    /// Блок действий,необходимых для работы с функцией «Бэк-офис»
    /// </summary>
    [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
    public static class Management
    {
      /// <summary>
      /// Полномочия на работу с функцией "Бэк-офис"
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Блок действий с полномочиями для работы с формой
      /// «Разбор сомнительных догов разбор сомнительных догов(innvtgt)»
      /// модуля «Показатели/Недостачи/Сомнительные»
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia, Customers.Norvilia)]
      public static class DoubtfulInvestigations
      {
        /// <summary>
        /// Полном просмотр формы.
        /// Просмотр проведенных разборов
        /// разбор недостачи (inn_vtg) и документа сомнительного дога (inn_dbt)
        /// формы "Разбор сомнительных догов"
        /// </summary>
        public static readonly string View;
        /// <summary>
        /// Создание разбора
        /// разбор недостачи (inn_vtg) и документа сомнительного дога (inn_dbt)
        /// формы "Разбор сомнительных догов"
        /// </summary>
        public static readonly string Create;
        /// <summary>
        /// Удаление разбора
        /// разбор недостачи (inn_vtg) и документа сомнительного дога (inn_dbt)
        /// формы "Разбор сомнительных догов"
        /// </summary>
        public static readonly string Delete;
        /// <summary>
        /// Проведение разбора.
        /// Выбор варианта разбора
        /// разбор недостачи (inn_vtg) и документа сомнительного дога (inn_dbt)
        /// формы "Разбор сомнительных догов"
        /// </summary>
        public static readonly string Investigation;

        /// <summary>
        /// Возможность инкассации в качестве Результата
        /// при разборе недостачи
        /// inn_vtg
        /// формы "Разбор сомнительных догов"
        /// группы вариантов
        /// «Провести дополнительное исследование»
        /// Позже используется и для разбора "Реализовать замечание"
        /// </summary>
        [Customer(Customers.Demo)]
        public static readonly string Inkasso;
        /// <summary>
        /// Перенос документа дога с одного разбора на другой
        /// сомнительный дог inn_dbt
        /// формы "Разбор сомнительных догов"
        /// в группе вариантов при разборе «С признаками недостачи, сам не заметил»
        /// </summary>
        public static readonly string Move;

        /// <summary>
        /// This field has no summary comment. ShortageInvestigations below has a field with the
        /// same name, but the two are in different classes.
        /// </summary>
        public static readonly string AllowRecreateTransactions;
      }
      /// <summary>
      /// Доступ к редактированию Документа в режиме
      /// внесения документация корректировок.
      /// </summary>
      public static class ExtendedFeatures
      {
        /// <summary>
        /// This class mirrors Monitoring.ExtendedFeatures.Transaction, but it sits under
        /// Management.
        /// </summary>
        public static class Transaction
        {
          /// <summary>
          /// только для входящих
          /// </summary>
          public static readonly string AllowRecreateInputTransactions;

          /// <summary>
          /// только для исходящих формы пересчета
          /// </summary>
          public static readonly string AllowRecreateOutputTransactions;
        }
      }
      /// <summary>
      /// Блок действий с полномочиями для работы с формой
      /// «Исследования по недостачам (innfat)» модуля «Показатели/Недостачи/Недостачи»
      /// </summary>
      [Customer(Customers.Demo, Customers.Zenlalia)]
      public static class ShortageInvestigations
      {
        /// <summary>
        /// Полном просмотр формы.
        /// Просмотр исследования innfat
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string View;
        /// <summary>
        /// Закладка «Ручной расчет» контекстное меню режима
        /// (edit) формы "Исследования по недостачам"
        /// </summary>
        public static readonly string Manual;
        /// <summary>
        /// Перезапуск факта недостачи  вручную выбором даты стартом
        /// innfat[obw]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string Restart;
        /// <summary>
        /// Создание приказа о возмещении по стоимости + ручные корректировки при инициализации предмета
        /// innfat[ibf (для подзадачи инкассации)]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string SetGuilty;
        /// <summary>
        /// Добавление подзадач для возмещения важдворего событий с типом ограничения:
        /// - виновный
        /// - виновный недостачи завершился деньги с излишками за счет виновного
        /// - на учет введены деньги с документа дефицита за счет виновного ответ
        /// innfat[rbgl]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string RepayShortagesByGuilty;
        /// <summary>
        /// Добавление подзадач для возмещения события с типом ограничения:
        /// - недостача завершилась деньги с излишками
        /// - на учет введены деньги с документа излишков
        /// innfat[rbgl]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string RepayDueToSurplus;
        /// <summary>
        /// Добавление подзадач для возмещения события с типом ограничения: недостача
        /// завершилась деньги с излишками за счет сомнительного
        /// innfat[rbwg]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string RepayDueToDoubtful;
        /// <summary>
        /// Завершение исследовани без возмещения, всех возможностей возмещения
        /// innfat[cmpl]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string CompleteWithoutRepayment;
        /// <summary>
        /// Перерасчет всех проводок возмещений всех подзадач исследователего глобально
        /// innfat[rtrs]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string AllowRecreateTransactions;
        /// <summary>
        /// Аннулирование результата расчета по недостачам очередной задачи
        /// innfat[ccld]
        /// формы "Исследования по недостачам"
        /// </summary>
        public static readonly string AllowCancelResult;
      }
    }

    /// <summary>
    /// Блок действий доступных при работе с функцией «Мониторинг»
    /// </summary>
    [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
      Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
    public static class Monitoring
    {
      /// <summary>
      /// Полномочия на работу с функцией "Мониторинг"
      /// </summary>
      public static readonly string AccessToTheModule;

      /// <summary>
      /// Доступ к форме «Наличие ценностей»
      /// </summary>
      [Customer(Customers.Demo, Customers.ALDEREN, Customers.BELBERO, Customers.Zenlalia,
        Customers.TORVITO, Customers.Norvilia, Customers.Unison, Customers.Cyvemex)]
      public static readonly string ViewEncashmentState;

      /// <summary>
      /// Доступ к форме «Исходящие кассы»
      /// и соответственно к «Списку инкассации»
      /// (4.Пересчет и учет ценностей-> группа Формы) к отчету
      /// «Справка на остаток в хранилище» по функции,
      /// ко всем полям кроме «Тип пересчета»
      /// </summary>
      [Customer(
        Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO,
        Customers.Norvilia, Customers.Cyvemex)]
      public static readonly string ViewOutputEncashmentState;

      /// <summary>
      /// ExtendedFeatures has no class-level attribute. Its members set their own customer lists.
      /// </summary>
      public static class ExtendedFeatures
      {
        /// <summary>
        /// Разрешить просмотр структуры объемов и валютных разрезов,
        /// простроенных в учетной системе просмотреть вкладку «Структура учета»
        /// в режиме «Наличие ценностей»
        /// </summary>
        [Customer(Customers.Demo)]
        public static readonly string ViewInputVolumesAndCurrenciesSplitsStructure;

        /// <summary>
        /// Разрешить просмотр структуры объемов и валютных разрезов,
        /// простроенных в учетной системе просмотреть вкладку «Структура учета» в режиме
        /// </summary>
        [Customer(Customers.Demo)]
        public static readonly string ViewOutputVolumesAndCurrenciesSplitsStructure;
        /// <summary>
        /// Разрешить просмотреть значения пересчета и привязанные транзакции «Показатели»
        /// в режиме «Наличие ценностей».
        /// </summary>
        public static readonly string ViewInputRecalculationDetails;
        /// <summary>
        /// This field has no summary comment.
        /// </summary>
        [Customer(
          Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO,
          Customers.Norvilia, Customers.Cyvemex)]
        public static readonly string ViewOutputRecalculationDetails;

        /// <summary>
        /// Разрешить повторное подтверждение инкассации после отмены через механизм
        /// повторная выдачи подтверждения инкассации формы «Наличие ценностей»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string ReattachEncashment;

        /// <summary>
        /// Разрешить удаление подтвержденной инкассации формы «Наличие ценностей»
        /// </summary>
        [Customer(Customers.Demo, Customers.Norvilia)]
        public static readonly string DeleteEncashment;

        /// <summary>
        /// Доступ к редактированию Документа в режиме
        /// внесения документация корректировок.
        /// </summary>
        public static class Transaction
        {
          /// <summary>
          /// только для входящих
          /// </summary>
          public static readonly string AllowRecreateInputTransactions;
          /// <summary>
          /// только для исходящих формы пересчета
          /// </summary>
          [Customer(
            Customers.Demo, Customers.Zenlalia, Customers.BELBERO, Customers.TORVITO,
            Customers.Norvilia, Customers.Cyvemex)]
          public static readonly string AllowRecreateOutputTransactions;
        }
      }
    }

    #endregion Карта полномочий
  }
}
