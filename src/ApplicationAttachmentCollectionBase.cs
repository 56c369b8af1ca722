using System;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.CDR
{
	/// <summary>
	/// This class models a collection of ApplicationAttachment
	/// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationAttachmentCollectionBase : AttachmentLinkCollection, IApplicationAttachmentCollectionBase
	{
		private ApplicationAttachmentBase.ApplicationAttachmentBaseData _applicationAttachmentBaseData = new ApplicationAttachmentBase.ApplicationAttachmentBaseData();

		#region Constructors
		/// <summary>
		///
		/// </summary>
		public ApplicationAttachmentCollectionBase() : base()
		{
			m_sTableName = "ATTCHMTAP";

			// ApplicationAttachment has 2 keys: KeyColumns
			KeyColumns.Add( new DBRef( m_sTableName, "APKEY" ) );
			KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ) );

			ParentLinkages.Add( new DBParentLinkage( "APKEY", "APKEY", "AP" ) );

			SetDefaultValues();
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationAttachmentCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base(info,context)
		{
			m_sTableName = "ATTCHMTAP";

			// ApplicationAttachment has 2 keys: KeyColumns
			KeyColumns.Add( new DBRef( m_sTableName, "APKEY" ) );
			KeyColumns.Add( new DBRef( m_sTableName, "ATTCHMTKEY" ) );
			
			ParentLinkages.Add( new DBParentLinkage( "APKEY", "APKEY", "AP" ) );

			SetDefaultValues();
		}
		#endregion

		/// <summary>
		///
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.ApplicationAttachment";
			}
		}

		/// <summary>
		/// ''' Application - APKEY: APKEY
		/// </summary>
		public virtual int Application
		{
			get
			{
				return _applicationAttachmentBaseData.APKEY;
			}
			set
			{
				bool cron = false;
				bool notify = false;

				if( _applicationAttachmentBaseData.APKEY != value )
				{
					_applicationAttachmentBaseData.SetDirty("APKEY");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					cron = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationAttachmentBaseData.SetNull("APKEY");
					_applicationAttachmentBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationAttachmentBaseData.SetNotNull("APKEY");
					_applicationAttachmentBaseData.APKEY = value;
				}

				if( cron == true )
				{
				   NotifyParent();
				}

				if( notify == true )
				{
				   InternalOnPropertyChanged("APKEY", _applicationAttachmentBaseData.APKEY);
				}
			}
		}

		/// <summary>
		/// ''' Attachment - ATTCHMTKEY: ATTCHMTKEY
		/// </summary>
		public virtual int Attachment
		{
			get
			{
				return _applicationAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool cron = false;
				bool notify = false;

				if( _applicationAttachmentBaseData.ATTCHMTKEY != value )
				{
					_applicationAttachmentBaseData.SetDirty("ATTCHMTKEY");
					notify = true;
					IsValid = false;
					IsLoaded = false;
					cron = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationAttachmentBaseData.SetNull("ATTCHMTKEY");
					_applicationAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_applicationAttachmentBaseData.ATTCHMTKEY = value;
				}

				if( cron == true )
				{
				   NotifyParent();
				}

				if( notify == true )
				{
				   InternalOnPropertyChanged("ATTCHMTKEY", _applicationAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		/// <summary>
		///
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR";
			}
		}

		/// <summary>
		/// Gets the underlying datastore for this collection object.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationAttachmentBaseData;
			}
		}
		#region Generated Getters/Setters

		/// <summary>
		/// Gets the value of a property in this collection using the property name
		/// </summary>
		/// <param name="name">string representing the property name</param>
		/// <returns>The value of the property in this collection with the property name 'name'</returns>
		public override object GetDataValue(string name)
		{
			object obj = null;

			switch( name.ToUpper() )
			{
				case "APKEY":
					obj = _applicationAttachmentBaseData.APKEY;
					break;

				case "ATTCHMTKEY":
					obj = _applicationAttachmentBaseData.ATTCHMTKEY;
					break;

				default:
					obj = base.GetDataValue(name);
					break;
			}

			return( obj );
		} // End of GetDataValue(string name)
		#endregion // Generated Getters

		public new static Result GetSchemaTable( out SchemaTable oTable )
		{
			return ApplicationAttachmentBase.GetSchemaTable( out oTable );
		}

	protected override Result GetTheSchemaTable( out SchemaTable oTable )
	{
		oTable = null;
		return ApplicationAttachmentBase.GetSchemaTable( out oTable );
	}
		#region Generated Setters
		/// <summary>
		/// Sets the value of the field in the collection with the field name 'name'
		/// This method checks if the value being passed in has the correct data type for the property,
		/// according to the Schema of the collection's database table.
		/// </summary>
		/// <param name="name">The name of the field being set. Other fields are passed on to the base class.</param>
		/// <param name="value">The value to be set.</param>
		/// <returns>Result.Success if the value is set; an error result (28011) if the data type does not match the schema.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APKEY":
					if (value is int)
					{
						if ((int)value != _applicationAttachmentBaseData.APKEY )
						{
							_applicationAttachmentBaseData.SetDirty("APKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationAttachmentBaseData.APKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APKEY", _applicationAttachmentBaseData.APKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_applicationAttachmentBaseData.SetNull("APKEY");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("APKEY");
						}
				   }
					else
					{
						result = new Result(28011L,
										ResultSeverity.Error,
										LoadLocalString("Component_ErrorInvalidValue",
														new String[] { name, typeof(System.Int32).ToString() , Convert.ToString( value )}));
					}
					break;

				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != _applicationAttachmentBaseData.ATTCHMTKEY )
						{
							_applicationAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationAttachmentBaseData.ATTCHMTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _applicationAttachmentBaseData.ATTCHMTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_applicationAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_applicationAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
				   }
					else
					{
						result = new Result(28011L,
										ResultSeverity.Error,
										LoadLocalString("Component_ErrorInvalidValue",
														new String[] { name, typeof(System.Int32).ToString() , Convert.ToString( value )}));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			} // End of switch

			return( result );
		} // End of setDataValue(string name, object value)
		#endregion // Generated Setters

		#region Default Values
		/// <summary>
		/// Sets all the defaults (where specified) for this collection object.
		/// </summary>
		public override void SetDefaultValues()
		{
				_applicationAttachmentBaseData.ADDBY = NullDefault.StringDefault;
				_applicationAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_applicationAttachmentBaseData.APKEY = NullDefault.IntDefault;
				_applicationAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				_applicationAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				_applicationAttachmentBaseData.MODBY = NullDefault.StringDefault;
				_applicationAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		} // End of SetDefaultValues
		#endregion // Default Values


	} // End of public class defintion
} // End of namespace defintion
