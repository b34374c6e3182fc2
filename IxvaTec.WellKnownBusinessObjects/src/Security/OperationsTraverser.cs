/*
 * Walks OperationsMap's nested public static classes depth-first, giving the caller's action each
 * public static field and an operation name built from the class path, optionally filtered by the
 * stored customer.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IxvaTec.WellKnownBusinessObjects.Security
{
	internal class OperationsTraverser
	{
		private readonly Customers _customer;

		public OperationsTraverser(Customers customer)
		{
			_customer = customer;
		}

		public void Traverse(Action<FieldInfo, string> action, string baseName = null, bool checkAvailability = false)
		{
			TraverseTypeOperations(typeof(OperationsMap), baseName, action, checkAvailability);
		}

		private void TraverseTypeOperations(Type operationsMapType, string baseName, Action<FieldInfo, string> action, bool checkAvailability) 
		{
			// A null base name yields an empty prefix, so a nested class Admin becomes "/Admin"
			// and its child Users becomes "/Admin/Users".
			var localBaseName = (baseName == null) ? string.Empty : baseName + "/" + operationsMapType.Name;
			
			foreach (var nestedType in operationsMapType.GetNestedTypes(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public).Where(t => !checkAvailability || CustomerAttribute.IsAvailableForCustomer(t, _customer))) 
				TraverseTypeOperations(nestedType, localBaseName, action, checkAvailability);

			// Fields declared directly on the root map are only visited when a base name was
			// given.
			if (baseName == null)
				return;

			var fields = operationsMapType.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public).Where(fi => !checkAvailability || CustomerAttribute.IsAvailableForCustomer(fi, _customer));

			foreach (var fieldInfo in fields)
			{
				var operationName = OperationNameBuilder.GetOperationName(localBaseName, fieldInfo.Name);
				action(fieldInfo, operationName);
			}
		}
	}
}
