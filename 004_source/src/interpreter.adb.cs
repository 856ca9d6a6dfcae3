/*
 * Sets up and tears down the Ada runtime and a long, fixed list of packages, in a set order. There
 * is one static UInt32 field per unit spec (S) or body (B), and _elabs fills each with a constant.
 * adainit does its work once per elab_done cycle: it builds a restrictions table, hands it with
 * other settings to GNAT_libc.__gnat_set_globals, and installs a handler if none is present. It
 * then elaborates each package by calling _elabs for the spec and _elabb for the body, skipping
 * any package whose _elabs_bool already reads true. adafinal hands finalization to
 * system.standard_library_pkg, and _elabb only clears elab_done so adainit can be entered again.
 */
using System; 
/// <summary>
/// Marks the class for .NET serialization, but all of its state is held in static fields, which
/// instance serialization does not carry.
/// </summary>
[System.Serializable()]
public sealed class ada_interpreter_pkg {
   /// <summary>
   /// Has the same shape as the _elabs_bool flag that adainit reads on every other package class,
   /// where true means that package is fully elaborated; being static, it starts false.
   /// </summary>
   public static bool _elabs_bool;
   /// <summary>
   /// Each B field belongs to a unit body and each S field to a unit spec, as the trailing markers
   /// show. All of them are zero until _elabs runs and then hold the constant assigned there.
   /// Spec-only units such as ada or system have no B field.
   /// </summary>
   public static System.UInt32 interpreterB       /* interpreter%b */;
   public static System.UInt32 interpreterS       /* interpreter%s */;
   public static System.UInt32 system__standard_libraryB /* system.standard_library%b */;
   public static System.UInt32 system__standard_libraryS /* system.standard_library%s */;
   public static System.UInt32 adaS       /* ada%s */;
   public static System.UInt32 ada__exceptionsB   /* ada.exceptions%b */;
   public static System.UInt32 ada__exceptionsS   /* ada.exceptions%s */;
   public static System.UInt32 systemS    /* system%s */;
   public static System.UInt32 system__secondary_stackB /* system.secondary_stack%b */;
   public static System.UInt32 system__secondary_stackS /* system.secondary_stack%s */;
   public static System.UInt32 system__soft_linksB /* system.soft_links%b */;
   public static System.UInt32 system__soft_linksS /* system.soft_links%s */;
   public static System.UInt32 system__parametersB /* system.parameters%b */;
   public static System.UInt32 system__parametersS /* system.parameters%s */;
   public static System.UInt32 system__stack_checkingB /* system.stack_checking%b */;
   public static System.UInt32 system__stack_checkingS /* system.stack_checking%s */;
   public static System.UInt32 system__storage_elementsB /* system.storage_elements%b */;
   public static System.UInt32 system__storage_elementsS /* system.storage_elements%s */;
   /// <summary>
   /// ada.text_io has both a spec and a body entry; in adainit its two blocks come only after
   /// ada.strings.unbounded, system.file_control_block and system.file_io are fully elaborated.
   /// </summary>
   public static System.UInt32 ada__text_ioB     /* ada.text_io%b */;
   public static System.UInt32 ada__text_ioS     /* ada.text_io%s */;
   public static System.UInt32 ada__streamsS     /* ada.streams%s */;
   public static System.UInt32 ada__tagsB        /* ada.tags%b */;
   public static System.UInt32 ada__tagsS        /* ada.tags%s */;
   public static System.UInt32 interfacesS       /* interfaces%s */;
   public static System.UInt32 interfaces__c_streamsB /* interfaces.c_streams%b */;
   public static System.UInt32 interfaces__c_streamsS /* interfaces.c_streams%s */;
   public static System.UInt32 system__file_ioB  /* system.file_io%b */;
   public static System.UInt32 system__file_ioS  /* system.file_io%s */;
   public static System.UInt32 ada__finalizationB /* ada.finalization%b */;
   public static System.UInt32 ada__finalizationS /* ada.finalization%s */;
   public static System.UInt32 system__finalization_rootB /* system.finalization_root%b */;
   public static System.UInt32 system__finalization_rootS /* system.finalization_root%s */;
   public static System.UInt32 system__stream_attributesB /* system.stream_attributes%b */;
   public static System.UInt32 system__stream_attributesS /* system.stream_attributes%s */;
   public static System.UInt32 ada__io_exceptionsS /* ada.io_exceptions%s */;
   public static System.UInt32 system__unsigned_typesS /* system.unsigned_types%s */;
   public static System.UInt32 system__finalization_implementationB /* system.finalization_implementation%b */;
   public static System.UInt32 system__finalization_implementationS /* system.finalization_implementation%s */;
   public static System.UInt32 system__file_control_blockS /* system.file_control_block%s */;
   public static System.UInt32 ada__finalization__list_controllerB /* ada.finalization.list_controller%b */;
   public static System.UInt32 ada__finalization__list_controllerS /* ada.finalization.list_controller%s */;
   public static System.UInt32 system__string_opsB /* system.string_ops%b */;
   public static System.UInt32 system__string_opsS /* system.string_ops%s */;
   /// <summary>
   /// In adainit, lexer's spec is elaborated before the mssyst packages and its body only after
   /// mssyst.text, so those packages are already set up when the lexer body runs.
   /// </summary>
   public static System.UInt32 lexerB            /* lexer%b */;
   public static System.UInt32 lexerS            /* lexer%s */;
   public static System.UInt32 ada__charactersS  /* ada.characters%s */;
   public static System.UInt32 ada__characters__handlingB /* ada.characters.handling%b */;
   public static System.UInt32 ada__characters__handlingS /* ada.characters.handling%s */;
   public static System.UInt32 ada__characters__latin_1S /* ada.characters.latin_1%s */;
   public static System.UInt32 ada__stringsS     /* ada.strings%s */;
   public static System.UInt32 ada__strings__mapsB /* ada.strings.maps%b */;
   public static System.UInt32 ada__strings__mapsS /* ada.strings.maps%s */;
   public static System.UInt32 system__bit_opsB  /* system.bit_ops%b */;
   public static System.UInt32 system__bit_opsS  /* system.bit_ops%s */;
   /// <summary>
   /// gnat is spec-only, so adainit runs its _elabs and sets its flag in a single block.
   /// </summary>
   public static System.UInt32 gnatS             /* gnat%s */;
   public static System.UInt32 gnat__exceptionsS /* gnat.exceptions%s */;
   public static System.UInt32 ada__strings__maps__constantsS /* ada.strings.maps.constants%s */;
   public static System.UInt32 ada__strings__unboundedB /* ada.strings.unbounded%b */;
   public static System.UInt32 ada__strings__unboundedS /* ada.strings.unbounded%s */;
   public static System.UInt32 ada__strings__fixedB /* ada.strings.fixed%b */;
   public static System.UInt32 ada__strings__fixedS /* ada.strings.fixed%s */;
   public static System.UInt32 ada__strings__searchB /* ada.strings.search%b */;
   public static System.UInt32 ada__strings__searchS /* ada.strings.search%s */;
   /// <summary>
   /// The mssyst entries are all spec-only. adainit gives blocks to mssyst and to some of its
   /// children, such as mssyst.collections and mssyst.io, but none to entries like mssyst.string or
   /// mssyst.object, which appear only in these fields.
   /// </summary>
   public static System.UInt32 mssystS           /* mssyst%s */;
   public static System.UInt32 mssyst__stringS   /* mssyst.string%s */;
   public static System.UInt32 msil_typesS       /* msil_types%s */;
   public static System.UInt32 mssyst__collectionsS /* mssyst.collections%s */;
   public static System.UInt32 mssyst__collections__ienumerableS /* mssyst.collections.ienumerable%s */;
   public static System.UInt32 mssyst__objectS   /* mssyst.object%s */;
   public static System.UInt32 mssyst__icloneableS /* mssyst.icloneable%s */;
   public static System.UInt32 mssyst__icomparableS /* mssyst.icomparable%s */;
   public static System.UInt32 mssyst__iconvertibleS /* mssyst.iconvertible%s */;
   public static System.UInt32 mssyst__sbyteS    /* mssyst.sbyte%s */;
   public static System.UInt32 mssyst__valuetypeS /* mssyst.valuetype%s */;
   public static System.UInt32 system__img_enumB /* system.img_enum%b */;
   public static System.UInt32 system__img_enumS /* system.img_enum%s */;
   public static System.UInt32 system__img_intB  /* system.img_int%b */;
   public static System.UInt32 system__img_intS  /* system.img_int%s */;
   public static System.UInt32 system__string_ops_concat_3B /* system.string_ops_concat_3%b */;
   public static System.UInt32 system__string_ops_concat_3S /* system.string_ops_concat_3%s */;
   public static System.UInt32 system__string_ops_concat_4B /* system.string_ops_concat_4%b */;
   public static System.UInt32 system__string_ops_concat_4S /* system.string_ops_concat_4%s */;
   public static System.UInt32 system__val_enumB /* system.val_enum%b */;
   public static System.UInt32 system__val_enumS /* system.val_enum%s */;
   public static System.UInt32 system__val_utilB /* system.val_util%b */;
   public static System.UInt32 system__val_utilS /* system.val_util%s */;
   public static System.UInt32 gnat__case_utilB  /* gnat.case_util%b */;
   public static System.UInt32 gnat__case_utilS  /* gnat.case_util%s */;
   /// <summary>
   /// numbers has a spec and a body, and adainit runs both back to back right after
   /// mssyst.windows.forms.
   /// </summary>
   public static System.UInt32 numbersB          /* numbers%b */;
   public static System.UInt32 numbersS          /* numbers%s */;
   public static System.UInt32 ada__characters__conversionsB /* ada.characters.conversions%b */;
   public static System.UInt32 ada__characters__conversionsS /* ada.characters.conversions%s */;
   public static System.UInt32 ada__long_float_text_ioB /* ada.long_float_text_io%b */;
   public static System.UInt32 ada__long_float_text_ioS /* ada.long_float_text_io%s */;
   public static System.UInt32 ada__text_io__float_auxB /* ada.text_io.float_aux%b */;
   public static System.UInt32 ada__text_io__float_auxS /* ada.text_io.float_aux%s */;
   public static System.UInt32 ada__text_io__generic_auxB /* ada.text_io.generic_aux%b */;
   public static System.UInt32 ada__text_io__generic_auxS /* ada.text_io.generic_aux%s */;
   public static System.UInt32 system__img_realB /* system.img_real%b */;
   public static System.UInt32 system__img_realS /* system.img_real%s */;
   public static System.UInt32 system__fat_llfS  /* system.fat_llf%s */;
   public static System.UInt32 system__assertionsB /* system.assertions%b */;
   public static System.UInt32 system__assertionsS /* system.assertions%s */;
   public static System.UInt32 system__img_lluB  /* system.img_llu%b */;
   public static System.UInt32 system__img_lluS  /* system.img_llu%s */;
   public static System.UInt32 system__img_unsB  /* system.img_uns%b */;
   public static System.UInt32 system__img_unsS  /* system.img_uns%s */;
   public static System.UInt32 system__powten_tableS /* system.powten_table%s */;
   public static System.UInt32 system__val_realB /* system.val_real%b */;
   public static System.UInt32 system__val_realS /* system.val_real%s */;
   public static System.UInt32 system__exn_llfS  /* system.exn_llf%s */;
   public static System.UInt32 system__exn_genB  /* system.exn_gen%b */;
   public static System.UInt32 system__exn_genS  /* system.exn_gen%s */;
   public static System.UInt32 ada__numericsS    /* ada.numerics%s */;
   public static System.UInt32 ada__numerics__long_elementary_functionsB /* ada.numerics.long_elementary_functions%b */;
   public static System.UInt32 ada__numerics__long_elementary_functionsS /* ada.numerics.long_elementary_functions%s */;
   public static System.UInt32 ada__numerics__auxS /* ada.numerics.aux%s */;
   public static System.UInt32 system__fat_lfltS /* system.fat_lflt%s */;
   /// <summary>
   /// parse_tree's spec and body are far apart in adainit: the body runs only after parser, raptor
   /// and raptor_files are complete.
   /// </summary>
   public static System.UInt32 parse_treeB       /* parse_tree%b */;
   public static System.UInt32 parse_treeS       /* parse_tree%s */;
   public static System.UInt32 ada__calendar__delaysB /* ada.calendar.delays%b */;
   public static System.UInt32 ada__calendar__delaysS /* ada.calendar.delays%s */;
   public static System.UInt32 ada__calendarB    /* ada.calendar%b */;
   public static System.UInt32 ada__calendarS    /* ada.calendar%s */;
   public static System.UInt32 system__arith_64B /* system.arith_64%b */;
   public static System.UInt32 system__arith_64S /* system.arith_64%s */;
   public static System.UInt32 system__os_primitivesB /* system.os_primitives%b */;
   public static System.UInt32 system__os_primitivesS /* system.os_primitives%s */;
   public static System.UInt32 interfaces__javaS /* interfaces.java%s */;
   /// <summary>
   /// ada_runtime brackets parse_tree in adainit: its spec runs just before parse_tree's spec, and
   /// its body just after parse_tree's body.
   /// </summary>
   public static System.UInt32 ada_runtimeB      /* ada_runtime%b */;
   public static System.UInt32 ada_runtimeS      /* ada_runtime%s */;
   public static System.UInt32 raptorS           /* raptor%s */;
   public static System.UInt32 raptor__compile_helpersS /* raptor.compile_helpers%s */;
   public static System.UInt32 raptor__runtimeS  /* raptor.runtime%s */;
   public static System.UInt32 raptor_filesB     /* raptor_files%b */;
   public static System.UInt32 raptor_filesS     /* raptor_files%s */;
   public static System.UInt32 ada__long_long_float_text_ioB /* ada.long_long_float_text_io%b */;
   public static System.UInt32 ada__long_long_float_text_ioS /* ada.long_long_float_text_io%s */;
   public static System.UInt32 mssyst__ioS       /* mssyst.io%s */;
   public static System.UInt32 mssyst__io__streamreaderS /* mssyst.io.streamreader%s */;
   public static System.UInt32 mssyst__idisposableS /* mssyst.idisposable%s */;
   public static System.UInt32 mssyst__io__textreaderS /* mssyst.io.textreader%s */;
   public static System.UInt32 mssyst__marshalbyrefobjectS /* mssyst.marshalbyrefobject%s */;
   public static System.UInt32 mssyst__io__streamwriterS /* mssyst.io.streamwriter%s */;
   public static System.UInt32 mssyst__io__textwriterS /* mssyst.io.textwriter%s */;
   public static System.UInt32 mssyst__netS      /* mssyst.net%s */;
   public static System.UInt32 mssyst__net__endpointS /* mssyst.net.endpoint%s */;
   public static System.UInt32 mssyst__net__ipaddressS /* mssyst.net.ipaddress%s */;
   public static System.UInt32 mssyst__net__ipendpointS /* mssyst.net.ipendpoint%s */;
   /// <summary>
   /// Only mssyst.net.sockets itself has a block in adainit; the children listed after it, such as
   /// addressfamily and socket, have fields here but are not elaborated one by one.
   /// </summary>
   public static System.UInt32 mssyst__net__socketsS /* mssyst.net.sockets%s */;
   public static System.UInt32 mssyst__net__sockets__addressfamilyS /* mssyst.net.sockets.addressfamily%s */;
   public static System.UInt32 mssyst__net__sockets__protocoltypeS /* mssyst.net.sockets.protocoltype%s */;
   public static System.UInt32 mssyst__net__sockets__socketS /* mssyst.net.sockets.socket%s */;
   public static System.UInt32 mssyst__net__sockets__ippacketinformationS /* mssyst.net.sockets.ippacketinformation%s */;
   public static System.UInt32 mssyst__net__sockets__socketerrorS /* mssyst.net.sockets.socketerror%s */;
   public static System.UInt32 mssyst__net__sockets__socketflagsS /* mssyst.net.sockets.socketflags%s */;
   public static System.UInt32 mssyst__net__sockets__sockettypeS /* mssyst.net.sockets.sockettype%s */;
   public static System.UInt32 mssyst__textS     /* mssyst.text%s */;
   public static System.UInt32 mssyst__text__encodingS /* mssyst.text.encoding%s */;
   public static System.UInt32 mssyst__windowsS  /* mssyst.windows%s */;
   public static System.UInt32 mssyst__windows__formsS /* mssyst.windows.forms%s */;
   public static System.UInt32 mssyst__windows__forms__dialogresultS /* mssyst.windows.forms.dialogresult%s */;
   public static System.UInt32 mssyst__windows__forms__messageboxS /* mssyst.windows.forms.messagebox%s */;
   public static System.UInt32 mssyst__diagnosticsS /* mssyst.diagnostics%s */;
   public static System.UInt32 mssyst__diagnostics__processS /* mssyst.diagnostics.process%s */;
   public static System.UInt32 mssyst__componentmodelS /* mssyst.componentmodel%s */;
   public static System.UInt32 mssyst__componentmodel__componentS /* mssyst.componentmodel.component%s */;
   public static System.UInt32 mssyst__componentmodel__icomponentS /* mssyst.componentmodel.icomponent%s */;
   /// <summary>
   /// None of the dotnetgraphlibrary entries has a block in adainit; their values exist only in
   /// these fields.
   /// </summary>
   public static System.UInt32 dotnetgraphlibraryS /* dotnetgraphlibrary%s */;
   public static System.UInt32 dotnetgraphlibrary__color_typeS /* dotnetgraphlibrary.color_type%s */;
   public static System.UInt32 dotnetgraphlibrary__dotnetgraphS /* dotnetgraphlibrary.dotnetgraph%s */;
   public static System.UInt32 dotnetgraphlibrary__mouse_buttonS /* dotnetgraphlibrary.mouse_button%s */;
   public static System.UInt32 generate_interfaceS /* generate_interface%s */;
   public static System.UInt32 generate_interface_ooS /* generate_interface_oo%s */;
   public static System.UInt32 mssyst__diagnostics__debugS /* mssyst.diagnostics.debug%s */;
   public static System.UInt32 mssyst__randomS   /* mssyst.random%s */;
   /// <summary>
   /// parser's spec runs before raptor and its body runs after it, so raptor_pkg is elaborated
   /// between the two halves of parser.
   /// </summary>
   public static System.UInt32 parserB           /* parser%b */;
   public static System.UInt32 parserS           /* parser%s */;
   public static System.UInt32 raptor__parsehelpersS /* raptor.parsehelpers%s */;
   public static System.UInt32 raptor__pluginsS  /* raptor.plugins%s */;
   public static System.UInt32 raptor__subchartS /* raptor.subchart%s */;
   public static System.UInt32 mssyst__componentmodel__isynchronizeinvokeS /* mssyst.componentmodel.isynchronizeinvoke%s */;
   public static System.UInt32 mssyst__drawingS  /* mssyst.drawing%s */;
   public static System.UInt32 mssyst__drawing__pointS /* mssyst.drawing.point%s */;
   public static System.UInt32 mssyst__drawing__rectangleS /* mssyst.drawing.rectangle%s */;
   public static System.UInt32 mssyst__windows__forms__controlS /* mssyst.windows.forms.control%s */;
   public static System.UInt32 mssyst__windows__forms__ibindablecomponentS /* mssyst.windows.forms.ibindablecomponent%s */;
   public static System.UInt32 mssyst__windows__forms__idroptargetS /* mssyst.windows.forms.idroptarget%s */;
   public static System.UInt32 mssyst__windows__forms__iwin32windowS /* mssyst.windows.forms.iwin32window%s */;
   public static System.UInt32 mssyst__windows__forms__messageS /* mssyst.windows.forms.message%s */;
   public static System.UInt32 mssyst__windows__forms__panelS /* mssyst.windows.forms.panel%s */;
   public static System.UInt32 mssyst__windows__forms__scrollablecontrolS /* mssyst.windows.forms.scrollablecontrol%s */;
   public static System.UInt32 mssyst__windows__forms__tabpageS /* mssyst.windows.forms.tabpage%s */;
   public static System.UInt32 raptor__generate_ilS /* raptor.generate_il%s */;
   public static System.UInt32 generatoradaS     /* generatorada%s */;
   public static System.UInt32 generatorada__imperative_interfaceS /* generatorada.imperative_interface%s */;
   public static System.UInt32 raptor__step_helpersS /* raptor.step_helpers%s */;
   /// <summary>
   /// suggestions is elaborated completely between the spec and the body of interpreter_pkg, which
   /// is the last unit that adainit handles.
   /// </summary>
   public static System.UInt32 suggestionsB      /* suggestions%b */;
   public static System.UInt32 suggestionsS      /* suggestions%s */;
   public static System.UInt32 raptor__bold_resultsS /* raptor.bold_results%s */;
   public static System.UInt32 raptor__prefix_resultsS /* raptor.prefix_results%s */;
   public static System.UInt32 mssyst__reflectionS /* mssyst.reflection%s */;
   public static System.UInt32 mssyst__reflection__emitS /* mssyst.reflection.emit%s */;
   public static System.UInt32 mssyst__reflection__emit__ilgeneratorS /* mssyst.reflection.emit.ilgenerator%s */;
   public static System.UInt32 mssyst__reflection__emit__labelS /* mssyst.reflection.emit.label%s */;
   public static System.UInt32 mssyst__runtimeS  /* mssyst.runtime%s */;
   public static System.UInt32 mssyst__runtime__interopservicesS /* mssyst.runtime.interopservices%s */;
   public static System.UInt32 mssyst__runtime__interopservices__uilgeneratorS /* mssyst.runtime.interopservices.uilgenerator%s */;
   public static System.UInt32 mssyst__guidS     /* mssyst.guid%s */;
   /// <summary>
   /// token_helpers comes after ada_runtime's body and before interpreter_pkg in adainit.
   /// </summary>
   public static System.UInt32 token_helpersB    /* token_helpers%b */;
   public static System.UInt32 token_helpersS    /* token_helpers%s */;
   /// <summary>
   /// system.memory is both the last field and the last assignment in _elabs. In adainit it is
   /// elaborated after system.exn_llf and before system.standard_library's body.
   /// </summary>
   public static System.UInt32 system__memoryB   /* system.memory%b */;
   public static System.UInt32 system__memoryS   /* system.memory%s */;
   // The elaboration routines


   public static void _elabs() {

      // _elabs only stores constants, one statement per field in declaration order with each B
      // before its S. It reads nothing, so calling it again writes the same values.
      interpreterB = 3602662847u;
      interpreterS = 308238271u;

      system__standard_libraryB = 3679630983u;
      system__standard_libraryS = 2468680777u;

      // Spec-only units such as ada get a single assignment with no body counterpart.
      adaS = 2094283746u;

      ada__exceptionsB = 1495702548u;
      ada__exceptionsS = 2982709828u;

      systemS = 353573122u;

      system__secondary_stackB = 2456139650u;
      system__secondary_stackS = 769434591u;

      system__soft_linksB = 2041452820u;
      system__soft_linksS = 3256676352u;

      system__parametersB = 3987588221u;
      system__parametersS = 450216347u;

      system__stack_checkingB = 3372613246u;
      system__stack_checkingS = 425175208u;

      system__storage_elementsB = 488775950u;
      system__storage_elementsS = 4008533662u;

      ada__text_ioB = 3673596259u;
      ada__text_ioS = 145421500u;

      ada__streamsS = 2113107757u;

      ada__tagsB = 2844155116u;
      ada__tagsS = 2504334756u;

      interfacesS = 664497517u;

      interfaces__c_streamsB = 3058915449u;
      interfaces__c_streamsS = 2067703042u;

      system__file_ioB = 2183087629u;
      system__file_ioS = 1408199287u;

      ada__finalizationB = 3525591453u;
      ada__finalizationS = 3852710454u;

      system__finalization_rootB = 3998285040u;
      system__finalization_rootS = 1644177727u;

      system__stream_attributesB = 455254095u;
      system__stream_attributesS = 4070165803u;

      ada__io_exceptionsS = 3654818249u;

      system__unsigned_typesS = 3893999688u;

      system__finalization_implementationB = 823307597u;
      system__finalization_implementationS = 3629517358u;

      system__file_control_blockS = 2344317221u;

      ada__finalization__list_controllerB = 860677038u;
      ada__finalization__list_controllerS = 3977543906u;

      system__string_opsB = 1678176199u;
      system__string_opsS = 3402289418u;

      lexerB = 3169041033u;
      lexerS = 4205502669u;

      ada__charactersS = 3391596502u;

      ada__characters__handlingB = 1836968957u;
      ada__characters__handlingS = 3977582501u;

      ada__characters__latin_1S = 1423180306u;

      ada__stringsS = 4217379049u;

      ada__strings__mapsB = 2286225924u;
      ada__strings__mapsS = 1397670100u;

      system__bit_opsB = 4195613508u;
      system__bit_opsS = 3205152920u;

      gnatS = 3799619999u;

      gnat__exceptionsS = 3085427071u;

      ada__strings__maps__constantsS = 3056722969u;

      ada__strings__unboundedB = 3996030121u;
      ada__strings__unboundedS = 1709623282u;

      ada__strings__fixedB = 16967133u;
      ada__strings__fixedS = 910454296u;

      ada__strings__searchB = 1581071487u;
      ada__strings__searchS = 811842080u;

      mssystS = 2195501110u;

      mssyst__stringS = 2533581208u;

      msil_typesS = 3689550234u;

      mssyst__collectionsS = 2686762990u;

      mssyst__collections__ienumerableS = 1671748861u;

      mssyst__objectS = 283818847u;

      mssyst__icloneableS = 349401807u;

      mssyst__icomparableS = 1245111124u;

      mssyst__iconvertibleS = 227623957u;

      mssyst__sbyteS = 1160099108u;

      mssyst__valuetypeS = 1600121071u;

      system__img_enumB = 2823954201u;
      system__img_enumS = 3933015492u;

      system__img_intB = 1802546514u;
      system__img_intS = 3577140644u;

      system__string_ops_concat_3B = 2561119830u;
      system__string_ops_concat_3S = 2923629785u;

      system__string_ops_concat_4B = 1018695827u;
      system__string_ops_concat_4S = 3109985986u;

      system__val_enumB = 2433306277u;
      system__val_enumS = 1598727009u;

      system__val_utilB = 3839615434u;
      system__val_utilS = 2228997552u;

      gnat__case_utilB = 3627557102u;
      gnat__case_utilS = 3721366804u;

      numbersB = 3108230444u;
      numbersS = 3922463298u;

      ada__characters__conversionsB = 810743497u;
      ada__characters__conversionsS = 1403498687u;

      ada__long_float_text_ioB = 3255401127u;
      ada__long_float_text_ioS = 2531450548u;

      ada__text_io__float_auxB = 3083011428u;
      ada__text_io__float_auxS = 2645267038u;

      ada__text_io__generic_auxB = 1678505515u;
      ada__text_io__generic_auxS = 3935778710u;

      system__img_realB = 3595322146u;
      system__img_realS = 682183184u;

      system__fat_llfS = 2907548202u;

      system__assertionsB = 2959336678u;
      system__assertionsS = 2420384752u;

      system__img_lluB = 1427921480u;
      system__img_lluS = 3227795115u;

      system__img_unsB = 2919083549u;
      system__img_unsS = 1791185533u;

      system__powten_tableS = 1431742657u;

      system__val_realB = 3575819696u;
      system__val_realS = 2029757689u;

      system__exn_llfS = 2530597884u;

      system__exn_genB = 3226460674u;
      system__exn_genS = 4225556381u;

      ada__numericsS = 2473986236u;

      ada__numerics__long_elementary_functionsB = 3127692817u;
      ada__numerics__long_elementary_functionsS = 1586444161u;

      ada__numerics__auxS = 2149146828u;

      system__fat_lfltS = 690312571u;

      parse_treeB = 2646628973u;
      parse_treeS = 1751550201u;

      ada__calendar__delaysB = 3193767275u;
      ada__calendar__delaysS = 1392159684u;

      ada__calendarB = 3924700140u;
      ada__calendarS = 3947587277u;

      system__arith_64B = 1536156318u;
      system__arith_64S = 283760037u;

      system__os_primitivesB = 835443083u;
      system__os_primitivesS = 2772110790u;

      interfaces__javaS = 539733361u;

      ada_runtimeB = 1187183905u;
      ada_runtimeS = 2563275485u;

      raptorS = 1625371299u;

      raptor__compile_helpersS = 3495497318u;

      raptor__runtimeS = 3017971605u;

      raptor_filesB = 2426199508u;
      raptor_filesS = 2923264374u;

      ada__long_long_float_text_ioB = 2409802165u;
      ada__long_long_float_text_ioS = 3678997926u;

      mssyst__ioS = 3006109247u;

      mssyst__io__streamreaderS = 820363429u;

      mssyst__idisposableS = 3061314454u;

      mssyst__io__textreaderS = 3767405704u;

      mssyst__marshalbyrefobjectS = 3274374431u;

      mssyst__io__streamwriterS = 763166270u;

      mssyst__io__textwriterS = 462236132u;

      mssyst__netS = 685756746u;

      mssyst__net__endpointS = 824938754u;

      mssyst__net__ipaddressS = 2321476566u;

      mssyst__net__ipendpointS = 2150255720u;

      mssyst__net__socketsS = 3881439777u;

      mssyst__net__sockets__addressfamilyS = 3955953430u;

      mssyst__net__sockets__protocoltypeS = 3137627988u;

      mssyst__net__sockets__socketS = 2211762578u;

      mssyst__net__sockets__ippacketinformationS = 3177384862u;

      mssyst__net__sockets__socketerrorS = 3038436219u;

      mssyst__net__sockets__socketflagsS = 2008233126u;

      mssyst__net__sockets__sockettypeS = 608599013u;

      mssyst__textS = 624006459u;

      mssyst__text__encodingS = 3358035738u;

      mssyst__windowsS = 209893339u;

      mssyst__windows__formsS = 1217437636u;

      mssyst__windows__forms__dialogresultS = 1392944428u;

      mssyst__windows__forms__messageboxS = 424442623u;

      mssyst__diagnosticsS = 1221280704u;

      mssyst__diagnostics__processS = 3865407893u;

      mssyst__componentmodelS = 3023446930u;

      mssyst__componentmodel__componentS = 1772380519u;

      mssyst__componentmodel__icomponentS = 895983508u;

      dotnetgraphlibraryS = 4168281886u;

      dotnetgraphlibrary__color_typeS = 2889429647u;

      dotnetgraphlibrary__dotnetgraphS = 982351102u;

      dotnetgraphlibrary__mouse_buttonS = 303623622u;

      generate_interfaceS = 1515936176u;

      generate_interface_ooS = 2829015376u;

      mssyst__diagnostics__debugS = 2390061697u;

      mssyst__randomS = 3665409413u;

      parserB = 2332707262u;
      parserS = 82799754u;

      raptor__parsehelpersS = 2947117333u;

      raptor__pluginsS = 3142979718u;

      raptor__subchartS = 1303590580u;

      mssyst__componentmodel__isynchronizeinvokeS = 3097742770u;

      mssyst__drawingS = 4124140108u;

      mssyst__drawing__pointS = 2746849874u;

      mssyst__drawing__rectangleS = 1647199308u;

      mssyst__windows__forms__controlS = 2234280366u;

      mssyst__windows__forms__ibindablecomponentS = 3650683019u;

      mssyst__windows__forms__idroptargetS = 739084675u;

      mssyst__windows__forms__iwin32windowS = 3105803852u;

      mssyst__windows__forms__messageS = 2326391357u;

      mssyst__windows__forms__panelS = 3930133434u;

      mssyst__windows__forms__scrollablecontrolS = 2368117699u;

      mssyst__windows__forms__tabpageS = 1690028808u;

      raptor__generate_ilS = 966132076u;

      generatoradaS = 1666267349u;

      generatorada__imperative_interfaceS = 3662616287u;

      raptor__step_helpersS = 743601543u;

      suggestionsB = 352792581u;
      suggestionsS = 3932361765u;

      raptor__bold_resultsS = 1068207411u;

      raptor__prefix_resultsS = 138184778u;

      mssyst__reflectionS = 2809597834u;

      mssyst__reflection__emitS = 1867956616u;

      mssyst__reflection__emit__ilgeneratorS = 2114765650u;

      mssyst__reflection__emit__labelS = 89723637u;

      mssyst__runtimeS = 3003150449u;

      mssyst__runtime__interopservicesS = 1755995063u;

      mssyst__runtime__interopservices__uilgeneratorS = 1224701068u;

      mssyst__guidS = 3699362733u;

      token_helpersB = 2112204193u;
      token_helpersS = 3960501629u;

      // Adding a unit means adding both a field above and an assignment here; the two lists are
      // kept in the same order and both end with system.memory.
      system__memoryB = 1567026280u;
      system__memoryS = 648769324u;
   }

   /// <summary>
   /// Finalization is handed over entirely to system.standard_library_pkg.adafinal. elab_done stays
   /// true, so a later adainit returns at once unless _elabb is called first.
   /// </summary>
   public static void adafinal() {
      // The same package whose body adainit elaborates only after system.memory; its adafinal is
      // the only teardown this class performs.
      system.standard_library_pkg.adafinal();
   }

   /// <summary>
   /// Brings the runtime and every listed package to an elaborated state. The order of the blocks
   /// matters: a unit's spec comes before the units that use it, and many bodies wait until other
   /// units have finished. Moving a block can run a body before the packages it uses are set up.
   /// </summary>
   public static void adainit() {
      // @do is a constant true used as the right-hand side of every guard, so flag != @do reads as
      // "not yet done". The @ prefix lets the C# keyword do serve as a name.
      const bool @do = true; // do the real elaboration

      {
         // The 73-byte restrictions table is rebuilt on every call, even when the elab_done check
         // below then returns early.
         byte[] restrictions = new byte[73];
         // getBytes copies 73 characters of the literal, starting at its index 0, into
         // restrictions starting at index 0, which fills the array exactly; the literal ends in an
         // explicit \0.
         mgnat.adalib.GNAT_libc.getBytes("nnvvnnvvvnnnvnnvnvvvvvvnnvnvnvnnvnvnvnvnnnnnnnvvvnnnvvnvvvnnnnnnnnnnnnnn\0", 0, 73, restrictions, 0);

         // No interrupt states are recorded, but an empty array is still built, so
         // __gnat_set_globals receives a real, zero-length array.
         byte[] interrupt_states = new byte[0];


         // Second and later calls stop here, so none of the global setup or package elaboration
         // below is repeated.
         if (elab_done) {
            return ;
         }
         // elab_done is set before any package is touched, not after, so a call that re-enters
         // adainit during elaboration also returns at the check above instead of starting over.
         elab_done = true;
         // Runtime-wide settings, including the restrictions and interrupt tables just built, are
         // passed in before any package's elaboration code executes.
         mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, (byte)56, (byte)32, (byte)32, (byte)32, restrictions, interrupt_states, 0, 0, 0, 0, (byte)0);
         // The handler is installed only when __gnat_handler_installed reads 0, so a handler
         // already in place is not installed a second time.
         if (mgnat.adalib.GNAT_libc.__gnat_handler_installed == 0) {
            mgnat.adalib.GNAT_libc.__gnat_install_handler();
         }

         // Spec-only pattern: one block calls _elabs and sets the flag. If the flag was already
         // true, as after an earlier full run followed by _elabb, the block is skipped entirely.
         if (ada_pkg._elabs_bool != @do) {
            ada_pkg._elabs();
            ada_pkg._elabs_bool = true;
         }

         // Two-phase pattern: this block runs ada.calendar's spec but leaves its flag false, so
         // the later body block still passes its test. The calendar body runs only after
         // ada.calendar.delays' body, which itself waits for ada.exceptions' body.
         if (ada.calendar_pkg._elabs_bool != @do) {
            ada.calendar_pkg._elabs();
         }

         if (ada.calendar.delays_pkg._elabs_bool != @do) {
            ada.calendar.delays_pkg._elabs();
         }

         if (ada.characters_pkg._elabs_bool != @do) {
            ada.characters_pkg._elabs();
            ada.characters_pkg._elabs_bool = true;
         }

         // ada.characters.conversions' body is held back until system.secondary_stack and the
         // deferred bodies of system.img_int and system.img_enum have run.
         if (ada.characters.conversions_pkg._elabs_bool != @do) {
            ada.characters.conversions_pkg._elabs();
         }

         if (ada.characters.handling_pkg._elabs_bool != @do) {
            ada.characters.handling_pkg._elabs();
         }

         if (ada.characters.latin_1_pkg._elabs_bool != @do) {
            ada.characters.latin_1_pkg._elabs();
            ada.characters.latin_1_pkg._elabs_bool = true;
         }

         if (ada.io_exceptions_pkg._elabs_bool != @do) {
            ada.io_exceptions_pkg._elabs();
            ada.io_exceptions_pkg._elabs_bool = true;
         }

         // ada.numerics and ada.numerics.aux are spec-only. The body-bearing
         // ada.numerics.long_elementary_functions comes much later, after system.fat_lflt.
         if (ada.numerics_pkg._elabs_bool != @do) {
            ada.numerics_pkg._elabs();
            ada.numerics_pkg._elabs_bool = true;
         }

         if (ada.numerics.aux_pkg._elabs_bool != @do) {
            ada.numerics.aux_pkg._elabs();
            ada.numerics.aux_pkg._elabs_bool = true;
         }

         if (ada.strings_pkg._elabs_bool != @do) {
            ada.strings_pkg._elabs();
            ada.strings_pkg._elabs_bool = true;
         }

         if (gnat_pkg._elabs_bool != @do) {
            gnat_pkg._elabs();
            gnat_pkg._elabs_bool = true;
         }

         // Worked trace for gnat.case_util with its flag false on entry: this block runs _elabs
         // and leaves the flag false. The next block sees false again, runs _elabb and sets the
         // flag true. Had the flag been true on entry, both blocks would be skipped.
         if (gnat.case_util_pkg._elabs_bool != @do) {
            gnat.case_util_pkg._elabs();
         }

         // Repeats the test above. Because the spec block does not set the flag, this block still
         // runs the body and then records completion.
         if (gnat.case_util_pkg._elabs_bool != @do) {
            gnat.case_util_pkg._elabb();
            gnat.case_util_pkg._elabs_bool = true;
         }

         if (interfaces_pkg._elabs_bool != @do) {
            interfaces_pkg._elabs();
            interfaces_pkg._elabs_bool = true;
         }

         if (interfaces.java_pkg._elabs_bool != @do) {
            interfaces.java_pkg._elabs();
            interfaces.java_pkg._elabs_bool = true;
         }

         // system's spec is elaborated after gnat, interfaces and interfaces.java and before every
         // system child package.
         if (system_pkg._elabs_bool != @do) {
            system_pkg._elabs();
            system_pkg._elabs_bool = true;
         }

         // ada.exceptions' spec runs here, but its body waits until system.secondary_stack, the
         // spec of system.standard_library, system.stack_checking and system.soft_links are in
         // place.
         if (ada.exceptions_pkg._elabs_bool != @do) {
            ada.exceptions_pkg._elabs();
         }

         if (gnat.exceptions_pkg._elabs_bool != @do) {
            gnat.exceptions_pkg._elabs();
            gnat.exceptions_pkg._elabs_bool = true;
         }

         // system.arith_64 and several system packages after it finish spec and body in two
         // consecutive blocks.
         if (system.arith_64_pkg._elabs_bool != @do) {
            system.arith_64_pkg._elabs();
         }

         if (system.arith_64_pkg._elabs_bool != @do) {
            system.arith_64_pkg._elabb();
            system.arith_64_pkg._elabs_bool = true;
         }

         if (system.assertions_pkg._elabs_bool != @do) {
            system.assertions_pkg._elabs();
         }

         if (system.assertions_pkg._elabs_bool != @do) {
            system.assertions_pkg._elabb();
            system.assertions_pkg._elabs_bool = true;
         }

         if (system.bit_ops_pkg._elabs_bool != @do) {
            system.bit_ops_pkg._elabs();
         }

         if (system.exn_gen_pkg._elabs_bool != @do) {
            system.exn_gen_pkg._elabs();
         }

         if (system.exn_gen_pkg._elabs_bool != @do) {
            system.exn_gen_pkg._elabb();
            system.exn_gen_pkg._elabs_bool = true;
         }

         if (system.img_enum_pkg._elabs_bool != @do) {
            system.img_enum_pkg._elabs();
         }

         // system.img_int's spec runs here, but its body waits until system.secondary_stack is
         // fully elaborated.
         if (system.img_int_pkg._elabs_bool != @do) {
            system.img_int_pkg._elabs();
         }

         if (system.img_real_pkg._elabs_bool != @do) {
            system.img_real_pkg._elabs();
         }

         // system.os_primitives finishes here, well before the deferred bodies of
         // ada.calendar.delays and ada.calendar.
         if (system.os_primitives_pkg._elabs_bool != @do) {
            system.os_primitives_pkg._elabs();
         }

         if (system.os_primitives_pkg._elabs_bool != @do) {
            system.os_primitives_pkg._elabb();
            system.os_primitives_pkg._elabs_bool = true;
         }

         if (system.parameters_pkg._elabs_bool != @do) {
            system.parameters_pkg._elabs();
         }

         if (system.parameters_pkg._elabs_bool != @do) {
            system.parameters_pkg._elabb();
            system.parameters_pkg._elabs_bool = true;
         }

         if (interfaces.c_streams_pkg._elabs_bool != @do) {
            interfaces.c_streams_pkg._elabs();
         }

         if (interfaces.c_streams_pkg._elabs_bool != @do) {
            interfaces.c_streams_pkg._elabb();
            interfaces.c_streams_pkg._elabs_bool = true;
         }

         // system.powten_table is spec-only and needs a single block.
         if (system.powten_table_pkg._elabs_bool != @do) {
            system.powten_table_pkg._elabs();
            system.powten_table_pkg._elabs_bool = true;
         }

         // system.secondary_stack finishes just before the deferred bodies of system.img_int,
         // system.img_enum and ada.characters.conversions, which follow it directly.
         if (system.secondary_stack_pkg._elabs_bool != @do) {
            system.secondary_stack_pkg._elabs();
         }

         if (system.secondary_stack_pkg._elabs_bool != @do) {
            system.secondary_stack_pkg._elabb();
            system.secondary_stack_pkg._elabs_bool = true;
         }

         // Deferred body of system.img_int; its spec block left the flag false, which is why this
         // test still passes.
         if (system.img_int_pkg._elabs_bool != @do) {
            system.img_int_pkg._elabb();
            system.img_int_pkg._elabs_bool = true;
         }

         if (system.img_enum_pkg._elabs_bool != @do) {
            system.img_enum_pkg._elabb();
            system.img_enum_pkg._elabs_bool = true;
         }

         if (ada.characters.conversions_pkg._elabs_bool != @do) {
            ada.characters.conversions_pkg._elabb();
            ada.characters.conversions_pkg._elabs_bool = true;
         }

         // system.standard_library's spec runs early, but its body waits until system.memory
         // finishes. Its adafinal is the one this class's adafinal calls.
         if (system.standard_library_pkg._elabs_bool != @do) {
            system.standard_library_pkg._elabs();
         }

         if (system.storage_elements_pkg._elabs_bool != @do) {
            system.storage_elements_pkg._elabs();
         }

         if (system.storage_elements_pkg._elabs_bool != @do) {
            system.storage_elements_pkg._elabb();
            system.storage_elements_pkg._elabs_bool = true;
         }

         if (system.stack_checking_pkg._elabs_bool != @do) {
            system.stack_checking_pkg._elabs();
         }

         if (system.stack_checking_pkg._elabs_bool != @do) {
            system.stack_checking_pkg._elabb();
            system.stack_checking_pkg._elabs_bool = true;
         }

         // system.soft_links finishes directly before ada.exceptions' body.
         if (system.soft_links_pkg._elabs_bool != @do) {
            system.soft_links_pkg._elabs();
         }

         if (system.soft_links_pkg._elabs_bool != @do) {
            system.soft_links_pkg._elabb();
            system.soft_links_pkg._elabs_bool = true;
         }

         if (ada.exceptions_pkg._elabs_bool != @do) {
            ada.exceptions_pkg._elabb();
            ada.exceptions_pkg._elabs_bool = true;
         }

         // Deferred bodies run here: ada.calendar.delays first, then ada.calendar, the reverse of
         // the order of their specs.
         if (ada.calendar.delays_pkg._elabs_bool != @do) {
            ada.calendar.delays_pkg._elabb();
            ada.calendar.delays_pkg._elabs_bool = true;
         }

         if (ada.calendar_pkg._elabs_bool != @do) {
            ada.calendar_pkg._elabb();
            ada.calendar_pkg._elabs_bool = true;
         }

         // ada.tags finishes before ada.streams and well before the finalization packages.
         if (ada.tags_pkg._elabs_bool != @do) {
            ada.tags_pkg._elabs();
         }

         if (ada.tags_pkg._elabs_bool != @do) {
            ada.tags_pkg._elabb();
            ada.tags_pkg._elabs_bool = true;
         }

         if (ada.streams_pkg._elabs_bool != @do) {
            ada.streams_pkg._elabs();
            ada.streams_pkg._elabs_bool = true;
         }

         if (system.exn_llf_pkg._elabs_bool != @do) {
            system.exn_llf_pkg._elabs();
            system.exn_llf_pkg._elabs_bool = true;
         }

         // system.memory finishes here, directly before system.standard_library's body.
         if (system.memory_pkg._elabs_bool != @do) {
            system.memory_pkg._elabs();
         }

         if (system.memory_pkg._elabs_bool != @do) {
            system.memory_pkg._elabb();
            system.memory_pkg._elabs_bool = true;
         }

         // Deferred body of system.standard_library; its spec ran much earlier and left the flag
         // false, so this test still passes.
         if (system.standard_library_pkg._elabs_bool != @do) {
            system.standard_library_pkg._elabb();
            system.standard_library_pkg._elabs_bool = true;
         }

         // system.string_ops finishes first, followed by its concat_3 and then its concat_4
         // variant.
         if (system.string_ops_pkg._elabs_bool != @do) {
            system.string_ops_pkg._elabs();
         }

         if (system.string_ops_pkg._elabs_bool != @do) {
            system.string_ops_pkg._elabb();
            system.string_ops_pkg._elabs_bool = true;
         }

         if (system.string_ops_concat_3_pkg._elabs_bool != @do) {
            system.string_ops_concat_3_pkg._elabs();
         }

         if (system.string_ops_concat_3_pkg._elabs_bool != @do) {
            system.string_ops_concat_3_pkg._elabb();
            system.string_ops_concat_3_pkg._elabs_bool = true;
         }

         if (system.string_ops_concat_4_pkg._elabs_bool != @do) {
            system.string_ops_concat_4_pkg._elabs();
         }

         if (system.string_ops_concat_4_pkg._elabs_bool != @do) {
            system.string_ops_concat_4_pkg._elabb();
            system.string_ops_concat_4_pkg._elabs_bool = true;
         }

         if (system.unsigned_types_pkg._elabs_bool != @do) {
            system.unsigned_types_pkg._elabs();
            system.unsigned_types_pkg._elabs_bool = true;
         }

         // system.bit_ops' body runs only after system.unsigned_types; its spec ran much earlier.
         if (system.bit_ops_pkg._elabs_bool != @do) {
            system.bit_ops_pkg._elabb();
            system.bit_ops_pkg._elabs_bool = true;
         }

         if (ada.strings.maps_pkg._elabs_bool != @do) {
            ada.strings.maps_pkg._elabs();
         }

         if (ada.strings.maps_pkg._elabs_bool != @do) {
            ada.strings.maps_pkg._elabb();
            ada.strings.maps_pkg._elabs_bool = true;
         }

         // ada.strings.fixed's spec runs here. Before its body, ada.strings.maps.constants, the
         // body of ada.characters.handling and ada.strings.search are all completed.
         if (ada.strings.fixed_pkg._elabs_bool != @do) {
            ada.strings.fixed_pkg._elabs();
         }

         if (ada.strings.maps.constants_pkg._elabs_bool != @do) {
            ada.strings.maps.constants_pkg._elabs();
            ada.strings.maps.constants_pkg._elabs_bool = true;
         }

         if (ada.characters.handling_pkg._elabs_bool != @do) {
            ada.characters.handling_pkg._elabb();
            ada.characters.handling_pkg._elabs_bool = true;
         }

         if (ada.strings.search_pkg._elabs_bool != @do) {
            ada.strings.search_pkg._elabs();
         }

         if (ada.strings.search_pkg._elabs_bool != @do) {
            ada.strings.search_pkg._elabb();
            ada.strings.search_pkg._elabs_bool = true;
         }

         if (ada.strings.fixed_pkg._elabs_bool != @do) {
            ada.strings.fixed_pkg._elabb();
            ada.strings.fixed_pkg._elabs_bool = true;
         }

         // system.fat_lflt is spec-only and comes before ada.numerics.long_elementary_functions.
         if (system.fat_lflt_pkg._elabs_bool != @do) {
            system.fat_lflt_pkg._elabs();
            system.fat_lflt_pkg._elabs_bool = true;
         }

         if (ada.numerics.long_elementary_functions_pkg._elabs_bool != @do) {
            ada.numerics.long_elementary_functions_pkg._elabs();
         }

         if (ada.numerics.long_elementary_functions_pkg._elabs_bool != @do) {
            ada.numerics.long_elementary_functions_pkg._elabb();
            ada.numerics.long_elementary_functions_pkg._elabs_bool = true;
         }

         if (system.fat_llf_pkg._elabs_bool != @do) {
            system.fat_llf_pkg._elabs();
            system.fat_llf_pkg._elabs_bool = true;
         }

         if (system.img_llu_pkg._elabs_bool != @do) {
            system.img_llu_pkg._elabs();
         }

         if (system.img_llu_pkg._elabs_bool != @do) {
            system.img_llu_pkg._elabb();
            system.img_llu_pkg._elabs_bool = true;
         }

         if (system.img_uns_pkg._elabs_bool != @do) {
            system.img_uns_pkg._elabs();
         }

         if (system.img_uns_pkg._elabs_bool != @do) {
            system.img_uns_pkg._elabb();
            system.img_uns_pkg._elabs_bool = true;
         }

         if (system.img_real_pkg._elabs_bool != @do) {
            system.img_real_pkg._elabb();
            system.img_real_pkg._elabs_bool = true;
         }

         if (system.stream_attributes_pkg._elabs_bool != @do) {
            system.stream_attributes_pkg._elabs();
         }

         if (system.stream_attributes_pkg._elabs_bool != @do) {
            system.stream_attributes_pkg._elabb();
            system.stream_attributes_pkg._elabs_bool = true;
         }

         // The finalization chain runs in order: system.finalization_root,
         // system.finalization_implementation, ada.finalization, ada.finalization.list_controller,
         // and then ada.strings.unbounded.
         if (system.finalization_root_pkg._elabs_bool != @do) {
            system.finalization_root_pkg._elabs();
         }

         if (system.finalization_root_pkg._elabs_bool != @do) {
            system.finalization_root_pkg._elabb();
            system.finalization_root_pkg._elabs_bool = true;
         }

         if (system.finalization_implementation_pkg._elabs_bool != @do) {
            system.finalization_implementation_pkg._elabs();
         }

         if (system.finalization_implementation_pkg._elabs_bool != @do) {
            system.finalization_implementation_pkg._elabb();
            system.finalization_implementation_pkg._elabs_bool = true;
         }

         if (ada.finalization_pkg._elabs_bool != @do) {
            ada.finalization_pkg._elabs();
         }

         if (ada.finalization_pkg._elabs_bool != @do) {
            ada.finalization_pkg._elabb();
            ada.finalization_pkg._elabs_bool = true;
         }

         if (ada.finalization.list_controller_pkg._elabs_bool != @do) {
            ada.finalization.list_controller_pkg._elabs();
         }

         if (ada.finalization.list_controller_pkg._elabs_bool != @do) {
            ada.finalization.list_controller_pkg._elabb();
            ada.finalization.list_controller_pkg._elabs_bool = true;
         }

         if (ada.strings.unbounded_pkg._elabs_bool != @do) {
            ada.strings.unbounded_pkg._elabs();
         }

         if (ada.strings.unbounded_pkg._elabs_bool != @do) {
            ada.strings.unbounded_pkg._elabb();
            ada.strings.unbounded_pkg._elabs_bool = true;
         }

         if (system.file_control_block_pkg._elabs_bool != @do) {
            system.file_control_block_pkg._elabs();
            system.file_control_block_pkg._elabs_bool = true;
         }

         // system.file_io finishes after system.file_control_block and before ada.text_io.
         if (system.file_io_pkg._elabs_bool != @do) {
            system.file_io_pkg._elabs();
         }

         if (system.file_io_pkg._elabs_bool != @do) {
            system.file_io_pkg._elabb();
            system.file_io_pkg._elabs_bool = true;
         }

         if (ada.text_io_pkg._elabs_bool != @do) {
            ada.text_io_pkg._elabs();
         }

         if (ada.text_io_pkg._elabs_bool != @do) {
            ada.text_io_pkg._elabb();
            ada.text_io_pkg._elabs_bool = true;
         }

         // ada.text_io.float_aux's spec runs here. Its body waits for ada.long_float_text_io,
         // ada.long_long_float_text_io, ada.text_io.generic_aux and the specs of system.val_enum
         // and system.val_real.
         if (ada.text_io.float_aux_pkg._elabs_bool != @do) {
            ada.text_io.float_aux_pkg._elabs();
         }

         if (ada.long_float_text_io_pkg._elabs_bool != @do) {
            ada.long_float_text_io_pkg._elabs();
         }

         if (ada.long_float_text_io_pkg._elabs_bool != @do) {
            ada.long_float_text_io_pkg._elabb();
            ada.long_float_text_io_pkg._elabs_bool = true;
         }

         if (ada.long_long_float_text_io_pkg._elabs_bool != @do) {
            ada.long_long_float_text_io_pkg._elabs();
         }

         if (ada.long_long_float_text_io_pkg._elabs_bool != @do) {
            ada.long_long_float_text_io_pkg._elabb();
            ada.long_long_float_text_io_pkg._elabs_bool = true;
         }

         if (ada.text_io.generic_aux_pkg._elabs_bool != @do) {
            ada.text_io.generic_aux_pkg._elabs();
         }

         if (ada.text_io.generic_aux_pkg._elabs_bool != @do) {
            ada.text_io.generic_aux_pkg._elabb();
            ada.text_io.generic_aux_pkg._elabs_bool = true;
         }

         // system.val_enum and system.val_real have their specs run here and their bodies only
         // after system.val_util finishes. The bodies run in reverse order: val_real first, then
         // val_enum.
         if (system.val_enum_pkg._elabs_bool != @do) {
            system.val_enum_pkg._elabs();
         }

         if (system.val_real_pkg._elabs_bool != @do) {
            system.val_real_pkg._elabs();
         }

         // Deferred body of ada.text_io.float_aux, placed between the val specs and
         // system.val_util.
         if (ada.text_io.float_aux_pkg._elabs_bool != @do) {
            ada.text_io.float_aux_pkg._elabb();
            ada.text_io.float_aux_pkg._elabs_bool = true;
         }

         if (system.val_util_pkg._elabs_bool != @do) {
            system.val_util_pkg._elabs();
         }

         if (system.val_util_pkg._elabs_bool != @do) {
            system.val_util_pkg._elabb();
            system.val_util_pkg._elabs_bool = true;
         }

         if (system.val_real_pkg._elabs_bool != @do) {
            system.val_real_pkg._elabb();
            system.val_real_pkg._elabs_bool = true;
         }

         if (system.val_enum_pkg._elabs_bool != @do) {
            system.val_enum_pkg._elabb();
            system.val_enum_pkg._elabs_bool = true;
         }

         // generatorada is spec-only and is elaborated before lexer's spec.
         if (generatorada_pkg._elabs_bool != @do) {
            generatorada_pkg._elabs();
            generatorada_pkg._elabs_bool = true;
         }

         // lexer's spec runs before the mssyst packages, and its body runs after mssyst.text.
         if (lexer_pkg._elabs_bool != @do) {
            lexer_pkg._elabs();
         }

         if (msil_types_pkg._elabs_bool != @do) {
            msil_types_pkg._elabs();
            msil_types_pkg._elabs_bool = true;
         }

         // Each mssyst package gets a single spec-only block, with the parent before the child,
         // for example mssyst.net before mssyst.net.sockets and mssyst.reflection before
         // mssyst.reflection.emit.
         if (mssyst_pkg._elabs_bool != @do) {
            mssyst_pkg._elabs();
            mssyst_pkg._elabs_bool = true;
         }

         if (mssyst.collections_pkg._elabs_bool != @do) {
            mssyst.collections_pkg._elabs();
            mssyst.collections_pkg._elabs_bool = true;
         }

         if (mssyst.componentmodel_pkg._elabs_bool != @do) {
            mssyst.componentmodel_pkg._elabs();
            mssyst.componentmodel_pkg._elabs_bool = true;
         }

         if (mssyst.diagnostics_pkg._elabs_bool != @do) {
            mssyst.diagnostics_pkg._elabs();
            mssyst.diagnostics_pkg._elabs_bool = true;
         }

         if (mssyst.drawing_pkg._elabs_bool != @do) {
            mssyst.drawing_pkg._elabs();
            mssyst.drawing_pkg._elabs_bool = true;
         }

         if (mssyst.io_pkg._elabs_bool != @do) {
            mssyst.io_pkg._elabs();
            mssyst.io_pkg._elabs_bool = true;
         }

         if (mssyst.net_pkg._elabs_bool != @do) {
            mssyst.net_pkg._elabs();
            mssyst.net_pkg._elabs_bool = true;
         }

         if (mssyst.net.sockets_pkg._elabs_bool != @do) {
            mssyst.net.sockets_pkg._elabs();
            mssyst.net.sockets_pkg._elabs_bool = true;
         }

         if (mssyst.reflection_pkg._elabs_bool != @do) {
            mssyst.reflection_pkg._elabs();
            mssyst.reflection_pkg._elabs_bool = true;
         }

         if (mssyst.reflection.emit_pkg._elabs_bool != @do) {
            mssyst.reflection.emit_pkg._elabs();
            mssyst.reflection.emit_pkg._elabs_bool = true;
         }

         if (mssyst.runtime_pkg._elabs_bool != @do) {
            mssyst.runtime_pkg._elabs();
            mssyst.runtime_pkg._elabs_bool = true;
         }

         if (mssyst.runtime.interopservices_pkg._elabs_bool != @do) {
            mssyst.runtime.interopservices_pkg._elabs();
            mssyst.runtime.interopservices_pkg._elabs_bool = true;
         }

         if (mssyst.text_pkg._elabs_bool != @do) {
            mssyst.text_pkg._elabs();
            mssyst.text_pkg._elabs_bool = true;
         }

         // Deferred body of lexer, after mssyst.text; mssyst.windows and mssyst.windows.forms come
         // after it.
         if (lexer_pkg._elabs_bool != @do) {
            lexer_pkg._elabb();
            lexer_pkg._elabs_bool = true;
         }

         if (mssyst.windows_pkg._elabs_bool != @do) {
            mssyst.windows_pkg._elabs();
            mssyst.windows_pkg._elabs_bool = true;
         }

         if (mssyst.windows.forms_pkg._elabs_bool != @do) {
            mssyst.windows.forms_pkg._elabs();
            mssyst.windows.forms_pkg._elabs_bool = true;
         }

         // numbers finishes its spec and body back to back.
         if (numbers_pkg._elabs_bool != @do) {
            numbers_pkg._elabs();
         }

         if (numbers_pkg._elabs_bool != @do) {
            numbers_pkg._elabb();
            numbers_pkg._elabs_bool = true;
         }

         // The order from here is nested: ada_runtime spec, parse_tree spec, generate_interface,
         // generate_interface_oo, parser spec, raptor, parser body, raptor_files, parse_tree body,
         // then ada_runtime body. Each of these bodies waits for everything elaborated between it
         // and its spec.
         if (ada_runtime_pkg._elabs_bool != @do) {
            ada_runtime_pkg._elabs();
         }

         if (parse_tree_pkg._elabs_bool != @do) {
            parse_tree_pkg._elabs();
         }

         if (generate_interface_pkg._elabs_bool != @do) {
            generate_interface_pkg._elabs();
            generate_interface_pkg._elabs_bool = true;
         }

         if (generate_interface_oo_pkg._elabs_bool != @do) {
            generate_interface_oo_pkg._elabs();
            generate_interface_oo_pkg._elabs_bool = true;
         }

         // parser's spec; its body comes after raptor.
         if (parser_pkg._elabs_bool != @do) {
            parser_pkg._elabs();
         }

         // raptor is spec-only and sits between parser's spec and body.
         if (raptor_pkg._elabs_bool != @do) {
            raptor_pkg._elabs();
            raptor_pkg._elabs_bool = true;
         }

         // Deferred body of parser; its flag is still false from the spec block, so this block
         // runs.
         if (parser_pkg._elabs_bool != @do) {
            parser_pkg._elabb();
            parser_pkg._elabs_bool = true;
         }

         // raptor_files finishes spec and body after parser's body and before parse_tree's body.
         if (raptor_files_pkg._elabs_bool != @do) {
            raptor_files_pkg._elabs();
         }

         if (raptor_files_pkg._elabs_bool != @do) {
            raptor_files_pkg._elabb();
            raptor_files_pkg._elabs_bool = true;
         }

         // Deferred body of parse_tree, run once parser and raptor_files are complete.
         if (parse_tree_pkg._elabs_bool != @do) {
            parse_tree_pkg._elabb();
            parse_tree_pkg._elabs_bool = true;
         }

         // Deferred body of ada_runtime, closing the nested group that opened with its spec.
         if (ada_runtime_pkg._elabs_bool != @do) {
            ada_runtime_pkg._elabb();
            ada_runtime_pkg._elabs_bool = true;
         }

         // token_helpers finishes before interpreter_pkg's spec.
         if (token_helpers_pkg._elabs_bool != @do) {
            token_helpers_pkg._elabs();
         }

         if (token_helpers_pkg._elabs_bool != @do) {
            token_helpers_pkg._elabb();
            token_helpers_pkg._elabs_bool = true;
         }

         // interpreter_pkg, a separate class from this one, comes last: its spec runs here, then
         // suggestions in full, then its body.
         if (interpreter_pkg._elabs_bool != @do) {
            interpreter_pkg._elabs();
         }

         // suggestions runs spec and body back to back inside interpreter_pkg's two halves.
         if (suggestions_pkg._elabs_bool != @do) {
            suggestions_pkg._elabs();
         }

         if (suggestions_pkg._elabs_bool != @do) {
            suggestions_pkg._elabb();
            suggestions_pkg._elabs_bool = true;
         }

         // Final block. Once adainit gets this far, every flag it has tested has been set true by
         // that unit's completing block, so a later adainit after _elabb skips every package.
         if (interpreter_pkg._elabs_bool != @do) {
            interpreter_pkg._elabb();
            interpreter_pkg._elabs_bool = true;
         }
      }
   }
   /// <summary>
   /// Only clears elab_done. A following adainit then rebuilds the tables, calls __gnat_set_globals
   /// again and rechecks the handler. Each package block, however, finds its flag already true and
   /// is skipped; for example, gnat.case_util's two blocks both see true and do nothing.
   /// </summary>
   public static void _elabb() {
      elab_done = false;
   }
   /// <summary>
   /// Set by adainit and cleared by _elabb. As a static field it starts false, so the first adainit
   /// does the full run.
   /// </summary>
   public static bool elab_done;
}
