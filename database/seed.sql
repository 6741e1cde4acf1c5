-- SyreZa reference rows (loaded after schema.sql by stubs/db/start.sh). Only what the code requires to run.
-- Audit columns are left to their defaults (EstadoRegistro 'A'). Ids are explicit: a section that adds rows
-- to a table with a Correlativo counter also raises that counter
-- (UPDATE Correlativo SET UltimoGenerado=... WHERE NombreTabla='TABLA'). Keep this first section at the top.

-- ==================== Base: types, company, login ====================

-- Tipo: every group the code looks up by Grupo/Nombre (names compared literally in C#).
INSERT INTO Tipo (IdTipo,Grupo,Nombre,Descripcion,Abreviatura,Simbolo,OtroCodigo) VALUES
('0001','MONEDA','SOLES','SOLES','PEN','S/','PEN'),
('0002','MONEDA','DOLARES','DOLARES','USD','$','USD'),
('0003','ESTADO_TURNO','APERTURADO','APERTURADO','','',''),
('0004','ESTADO_TURNO','CERRADO','CERRADO','','',''),
('0005','ESTADO_PAGO','PENDIENTE','PENDIENTE','','',''),
('0006','ESTADO_PAGO','PARCIAL','PARCIAL','','',''),
('0007','ESTADO_PAGO','CANCELADO','CANCELADO','','',''),
('0008','ESTADO_COBRO','PENDIENTE','PENDIENTE','','',''),
('0009','ESTADO_COBRO','PARCIAL','PARCIAL','','',''),
('0010','ESTADO_COBRO','CANCELADO','CANCELADO','','',''),
('0011','FORMA_PAGO','CONTADO','CONTADO','','',''),
('0012','FORMA_PAGO','CREDITO','CREDITO','','',''),
('0013','PERIODO_CREDITO','7 DIAS','7 DIAS','7','',''),
('0014','PERIODO_CREDITO','15 DIAS','15 DIAS','15','',''),
('0015','PERIODO_CREDITO','30 DIAS','30 DIAS','30','',''),
('0016','PERIODO_CREDITO','OTROS','OTROS','0','',''),
('0017','MEDIO_PAGO','EFECTIVO','EFECTIVO','EFE','',''),
('0018','MEDIO_PAGO','TARJETA','TARJETA','TAR','',''),
('0019','MEDIO_PAGO','TRANSFERENCIA','TRANSFERENCIA','TRA','',''),
('0020','TIPO_COMPROBANTE_VENTA','FACTURA','FACTURA','FAC','','01'),
('0021','TIPO_COMPROBANTE_VENTA','BOLETA','BOLETA','BOL','','03'),
('0022','TIPO_COMPROBANTE_VENTA','TICKET','TICKET','TK','','12'),
('0023','TIPO_COMPROBANTE_NOTA','NOTA CREDITO','NOTA CREDITO','NC','','07'),
('0024','TIPO_COMPROBANTE_NOTA','NOTA DEBITO','NOTA DEBITO','ND','','08'),
('0025','TIPO_COMPROBANTE_ENTRADA','GUIA ENTRADA','GUIA ENTRADA','GE','','09'),
('0026','TIPO_COMPROBANTE_SALIDA','GUIA SALIDA','GUIA SALIDA','GS','','09'),
('0027','TIPO_DOCUMENTO_PROFORMA','PROFORMA','PROFORMA','PRO','',''),
('0028','TIPO_OPERACION_SUNAT_ENTRADA','COMPRA','COMPRA','','','02'),
('0029','TIPO_OPERACION_SUNAT_ENTRADA','DEVOLUCIÓN','DEVOLUCIÓN','','','05'),
('0030','TIPO_OPERACION_SUNAT_ENTRADA','SALDO INICIAL','SALDO INICIAL','','','16'),
('0031','TIPO_OPERACION_SUNAT_SALIDA','VENTA','VENTA','','','01'),
('0032','TIPO_OPERACION_SUNAT_SALIDA','DEVOLUCIÓN','DEVOLUCIÓN','','','06'),
('0033','TIPO_OPERACION_SUNAT_SALIDA','MERMA','MERMA','','','13'),
('0034','TIPO_OPERACION_SUNAT_TRASLADO','TRANSFERENCIA ENTRE ALMACENES','TRANSFERENCIA ENTRE ALMACENES','','','11'),
('0035','TIPO_AFECTADO_NOTA_CREDITO','NINGUNO','NINGUNO','','',''),
('0036','TIPO_AFECTADO_NOTA_CREDITO','PARCIAL','PARCIAL','','',''),
('0037','TIPO_AFECTADO_NOTA_CREDITO','TOTAL','TOTAL','','',''),
('0038','TIPO_NOTA_CREDITO','ANULACION DE LA OPERACION','ANULACION DE LA OPERACION','','','01'),
('0039','TIPO_NOTA_CREDITO','ANULACION POR ERROR EN EL RUC','ANULACION POR ERROR EN EL RUC','','','02'),
('0040','TIPO_NOTA_CREDITO','CORRECCION POR ERROR EN LA DESCRIPCION','CORRECCION POR ERROR EN LA DESCRIPCION','','','03'),
('0041','TIPO_NOTA_CREDITO','DESCUENTO GLOBAL','DESCUENTO GLOBAL','','','04'),
('0042','TIPO_NOTA_CREDITO','DESCUENTO POR ITEM','DESCUENTO POR ITEM','','','05'),
('0043','TIPO_NOTA_CREDITO','DEVOLUCION TOTAL','DEVOLUCION TOTAL','','','06'),
('0044','TIPO_NOTA_CREDITO','DEVOLUCION POR ITEM','DEVOLUCION POR ITEM','','','07'),
('0045','TIPO_NOTA_CREDITO','BONIFICACION','BONIFICACION','','','08'),
('0046','TIPO_NOTA_CREDITO','DISMINUCION EN EL VALOR','DISMINUCION EN EL VALOR','','','09'),
('0047','TIPO_NOTA_CREDITO','OTROS CONCEPTOS','OTROS CONCEPTOS','','','10'),
('0048','TIPO_NOTA_CREDITO','AJUSTES DE OPERACIONES DE EXPORTACION','AJUSTES DE OPERACIONES DE EXPORTACION','','','11'),
('0049','TIPO_NOTA_CREDITO','AJUSTES AFECTOS AL IVAP','AJUSTES AFECTOS AL IVAP','','','12'),
('0050','ESTADO_CANJE','PENDIENTE','PENDIENTE','','',''),
('0051','ESTADO_CANJE','CANJEADO','CANJEADO','','',''),
('0052','TIPO_PRECIO','PUBLICO','PUBLICO','','',''),
('0053','TIPO_PRECIO','DISTRIBUIDOR','DISTRIBUIDOR','','',''),
('0054','TIPO_PRECIO','FILIAL','FILIAL','','',''),
('0055','DOCUMENTO_IDENTIDAD','DNI','DNI','DNI','','1'),
('0056','DOCUMENTO_IDENTIDAD','RUC','RUC','RUC','','6'),
('0057','DOCUMENTO_IDENTIDAD','CARNET DE EXTRANJERIA','CARNET DE EXTRANJERIA','CE','','4'),
('0058','DOCUMENTO_IDENTIDAD','PASAPORTE','PASAPORTE','PAS','','7'),
('0059','DOCUMENTO_IDENTIDAD','SIN DOCUMENTO','SIN DOCUMENTO','SD','','0'),
('0060','UNIDAD_MEDIDA','UNIDAD','UNIDAD','NIU','',''),
('0061','UNIDAD_MEDIDA','CAJA','CAJA','BX','',''),
('0062','UNIDAD_MEDIDA','KILOGRAMO','KILOGRAMO','KGM','',''),
('0063','GASTO','SERVICIOS','SERVICIOS','','',''),
('0064','GASTO','MOVILIDAD','MOVILIDAD','','',''),
('0065','GASTO','OTROS','OTROS','','',''),
('0066','SEXO','MASCULINO','MASCULINO','M','',''),
('0067','SEXO','FEMENINO','FEMENINO','F','',''),
('0068','ESTADO_CIVIL','SOLTERO','SOLTERO','','',''),
('0069','ESTADO_CIVIL','CASADO','CASADO','','',''),
('0070','CARGO','ADMINISTRADOR','ADMINISTRADOR','','',''),
('0071','CARGO','VENDEDOR','VENDEDOR','','',''),
('0072','CARGO','CAJERO','CAJERO','','',''),
('0073','ESTADO_VIGENCIA','VIGENTE','VIGENTE','','',''),
('0074','ESTADO_VIGENCIA','NO VIGENTE','NO VIGENTE','','',''),
('0075','IMPUESTO','IGV','IGV','IGV','','1000'),
('0076','ESTADO_ATENCION','PENDIENTE','PENDIENTE','','',''),
('0077','ESTADO_ATENCION','ATENDIDO','ATENDIDO','','',''),
('0078','ESTADO_FACTURACION','PENDIENTE','PENDIENTE','','',''),
('0079','ESTADO_FACTURACION','FACTURADO','FACTURADO','','','');

-- Empresa 0001 (RUC 20123456786), Local 0001, Almacen 0001.
INSERT INTO Empresa (IdEmpresa,IdTipoDocumento,Documento,RazonSocial,RazonComercial,Telefono,CorreoElectronico,CorreoComunicacion,RepresentanteLegal,EmiteCPE,Direccion,Urbanizacion,Departamento,Provincia,Distrito,IdUbigeo) VALUES
('0001','0056','20123456786','EMPRESA DEMO S.A.C.','TIENDA DEMO','01-4445566','ventas@demo.pe','ventas@demo.pe','JUAN PEREZ','S','AV. LARCO 123','','LIMA','LIMA','MIRAFLORES','150122');

INSERT INTO Local (IdLocal,IdEmpresa,IdUbigeo,Nombre,Direccion,Telefono,CodigoEstablecimiento,Activo) VALUES
('0001','0001','150122','PRINCIPAL','AV. LARCO 123','01-4445566','0000','S');

INSERT INTO Almacen (IdAlmacen,IdEmpresa,IdLocal,IdUsuarioAlmacen,Nombre,Anexo,FechaInventario) VALUES
('0001','0001','0001','0001','ALMACEN PRINCIPAL','','1900-01-01');

-- Ticket printer: DireccionRed host:port of the printer stand-in.
INSERT INTO Impresora (IdImpresora,IdEmpresa,IdLocal,Nombre,DireccionRed,Marca,NumeroSerie) VALUES
('0001','0001','0001','TICKETERA CAJA 1','127.0.0.1:9100','EPSON','FFPF000001');

INSERT INTO LocalComprobante (IdLocal,IdTipoComprobante,Serie,CorrelativoInicial,CorrelativoActual,CorrelativoFinal,IdImpresora,IdTipoEstadoVigencia) VALUES
('0001','0020','F001',1,0,99999999,'0001','0073'),
('0001','0021','B001',1,0,99999999,'0001','0073'),
('0001','0023','FC01',1,0,99999999,'0001','0073'),
('0001','0023','BC01',1,0,99999999,'0001','0073'),
('0001','0025','0001',1,0,99999999,'0001','0073'),
('0001','0026','0001',1,0,99999999,'0001','0073'),
('0001','0027','P001',1,0,99999999,'0001','0073');

-- Personas: 0001 default client (PERSONA_DEFECTO_VENTA_RAPIDA/SALIDA), 0002 default supplier (PERSONA_DEFECTO_ENTRADA), 0003 the administrator.
INSERT INTO Persona (IdPersona,IdEmpresa,IdUbigeo,IdTipoDocumento,Documento,Nombre,ApellidoPaterno,ApellidoMaterno,Direccion,IdTipoPrecio,IdTipoPeriodoCredito,Activo,EsCliente,EsProveedor,EsPersonalInterno,TieneCredito,FechaNacimiento,FechaContrato,FechaFinContrato) VALUES
('0001','0001','150122','0055','00000000','CLIENTES VARIOS','','','LIMA','0052','0016','S','S','N','N','N','1900-01-01','1900-01-01','1900-01-01'),
('0002','0001','150122','0056','20100070970','PROVEEDORES VARIOS S.A.','','','LIMA','0052','0016','S','N','S','N','N','1900-01-01','1900-01-01','1900-01-01'),
('0003','0001','150122','0055','12345678','ADMINISTRADOR','DEMO','','LIMA','0052','0016','S','N','N','S','N','1900-01-01','1900-01-01','1900-01-01');

-- Configuracion of Empresa 0001. IdConfiguracion 0008 is read by id (Funciones: shift-closing mail receivers, ';'-separated).
INSERT INTO Configuracion (IdConfiguracion,IdEmpresa,Codigo,Valor) VALUES
('0001','0001','PERSONA_DEFECTO_VENTA_RAPIDA','0001'),
('0002','0001','PERSONA_DEFECTO_ENTRADA','0002'),
('0003','0001','PERSONA_DEFECTO_SALIDA','0001'),
('0004','0001','PRECIO_NOCTURNO','N'),
('0005','0001','INICIO_PRECIO_NOCTURNO','22:00'),
('0006','0001','FIN_PRECIO_NOCTURNO','06:00'),
('0007','0001','PORCENTAJE_IGV','0.18'),
('0008','0001','CORREO_CIERRE_TURNO','gerencia@demo.pe'),
('0009','0001','VALIDA_STOCK','S'),
('0010','0001','MULTI_LOCAL','N'),
('0011','0001','MULTI_ALMACEN','N'),
('0012','0001','MULTI_PRECIOS','N'),
('0013','0001','COMISION_TARJETA','0.05'),
('0014','0001','CODIGO_PRODUCTO_AUTOGENERADO','S');

-- Login: user ADMIN, password admin (Clave = Criptografia.Encriptar("admin"), as frmLogin compares it).
INSERT INTO Perfil (IdPerfil,IdEmpresa,Nombre,Descripcion) VALUES
('0001','0001','ADMINISTRADOR','Acceso a todo el sistema');

INSERT INTO Usuario (IdUsuario,IdEmpresa,IdPersona,Nombre,Clave,PreguntaSecreta,RespuestaSecreta,Activo,FechaUltimoAcceso) VALUES
('0001','0001','0003','ADMIN','C+ariHCS/C4=','','','S','1900-01-01');

INSERT INTO UsuarioLocal (IdUsuario,IdLocal,IdEmpresa,IdPerfil,Activo,PorDefecto) VALUES
('0001','0001','0001','0001','S','S');

INSERT INTO UsuarioAlmacen (IdUsuario,IdAlmacen,IdEmpresa,Activo,PorDefecto) VALUES
('0001','0001','0001','S','S');

-- frmLogin only lets in a workstation named INVITADO of the chosen company and branch.
INSERT INTO EstacionTrabajo (IdEstacionTrabajo,IdEmpresa,IdLocal,Nombre,DireccionIP,Marca,SistemaOperativo) VALUES
('0001','0001','0001','INVITADO','127.0.0.1','','');

-- Menu: NombreControl1 names mdiPrincipal's menu item. THESE NAMES MUST MATCH mdiPrincipal's items (the lead aligns them).
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0001','','MAESTROS',0,'mnuMaestros','',1),
('0002','0001','EMPRESAS',1,'mnuEmpresas','',1),
('0003','0001','LOCALES',1,'mnuLocales','',2),
('0004','0001','ALMACENES',1,'mnuAlmacenes','',3),
('0005','0001','USUARIOS',1,'mnuUsuarios','',4),
('0006','0001','PERFILES',1,'mnuPerfiles','',5),
('0007','0001','VENDEDORES',1,'mnuVendedores','',6),
('0008','0001','PERSONAS',1,'mnuPersonas','',7),
('0009','0001','BANCOS',1,'mnuBancos','',8),
('0010','0001','CLASES',1,'mnuClases','',9),
('0011','0001','FAMILIAS',1,'mnuFamilias','',10),
('0012','0001','CATEGORIAS',1,'mnuCategorias','',11),
('0013','0001','MARCAS',1,'mnuMarcas','',12),
('0014','0001','ARTICULOS',1,'mnuArticulos','',13),
('0015','0001','REGISTRO MASIVO DE ARTICULOS',1,'mnuArticulosMasivo','',14),
('0016','0001','LISTA DE PRECIOS',1,'mnuListaPrecios','',15),
('0017','0001','CONFIGURACION',1,'mnuConfiguracion','',16),
('0018','','ALMACEN',0,'mnuAlmacen','',2),
('0019','0018','ENTRADAS',1,'mnuEntradas','',1),
('0020','0018','SALIDAS',1,'mnuSalidas','',2),
('0021','0018','STOCK DE ARTICULOS',1,'mnuArticulosStock','',3),
('0022','0018','KARDEX',1,'mnuKardex','',4),
('0023','0018','ACTUALIZAR STOCK',1,'mnuActualizarStock','',5),
('0024','0018','CARGA INICIAL',1,'mnuCargaInicial','',6),
('0025','','COMPRAS',0,'mnuCompras','',3),
('0026','0025','LISTA DE COMPRAS',1,'mnuListaCompras','',1),
('0027','0025','COMPRAS POR PAGAR',1,'mnuComprasPorPagar','',2),
('0028','','VENTAS',0,'mnuVentas','',4),
('0029','0028','VENTA RETAIL',1,'mnuVentaRetail','',1),
('0030','0028','LISTA DE VENTAS RETAIL',1,'mnuListaVentasRetail','',2),
('0031','0028','LISTA DE VENTAS',1,'mnuListaVentas','',3),
('0032','0028','VENTAS POR COBRAR',1,'mnuVentasPorCobrar','',4),
('0033','','CAJA',0,'mnuCaja','',5),
('0034','0033','TURNOS DE CAJA',1,'mnuTurnosCaja','',1),
('0035','0033','GASTOS',1,'mnuGastos','',2),
('0036','','FACTURACION ELECTRONICA',0,'mnuFacturacionElectronica','',6),
('0037','0036','ESTADO CPE',1,'mnuEstadoCPE','',1),
('0038','0036','GENERAR RESUMEN DIARIO',1,'mnuGenerarResumenDiario','',2),
('0039','0036','RESUMENES DIARIOS',1,'mnuResumenesDiarios','',3),
('0040','0036','COMUNICADOS DE BAJA',1,'mnuComunicadosBaja','',4),
('0041','0036','VALIDAR CPE',1,'mnuValidarCPE','',5),
('0042','','REPORTES',0,'mnuReportes','',7),
('0043','0042','VENTAS',1,'mnuRptVentas','',1),
('0044','0042','VENTAS POR PRODUCTO',1,'mnuRptVentasProductos','',2),
('0045','0042','COMPRAS',1,'mnuRptCompras','',3),
('0046','0042','PAGOS DE COMPRAS',1,'mnuRptComprasPagos','',4),
('0047','0042','KARDEX MENSUAL',1,'mnuRptKardexMensual','',5),
('0048','0042','INVENTARIO VALORIZADO',1,'mnuRptInventarioValorizado','',6),
('0049','0042','LISTA DE PRECIOS',1,'mnuRptListaPrecio','',7),
('0050','0042','RANKING DE PRODUCTOS',1,'mnuRptRankingProductos','',8),
('0051','0042','CIERRE DE TURNO',1,'mnuRptCierreTurno','',9),
('0052','','UTILES',0,'mnuUtiles','',8),
('0053','0052','HOJA DE CODIGOS DE BARRAS',1,'mnuHojaCodigoBarras','',1),
('0054','0052','COPIA DE SEGURIDAD',1,'mnuBackup','',2);

INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0001','0001','MAESTROS',0,'S'),
('0001','0002','0001','EMPRESAS',1,'S'),
('0001','0003','0001','LOCALES',1,'S'),
('0001','0004','0001','ALMACENES',1,'S'),
('0001','0005','0001','USUARIOS',1,'S'),
('0001','0006','0001','PERFILES',1,'S'),
('0001','0007','0001','VENDEDORES',1,'S'),
('0001','0008','0001','PERSONAS',1,'S'),
('0001','0009','0001','BANCOS',1,'S'),
('0001','0010','0001','CLASES',1,'S'),
('0001','0011','0001','FAMILIAS',1,'S'),
('0001','0012','0001','CATEGORIAS',1,'S'),
('0001','0013','0001','MARCAS',1,'S'),
('0001','0014','0001','ARTICULOS',1,'S'),
('0001','0015','0001','REGISTRO MASIVO DE ARTICULOS',1,'S'),
('0001','0016','0001','LISTA DE PRECIOS',1,'S'),
('0001','0017','0001','CONFIGURACION',1,'S'),
('0001','0018','0001','ALMACEN',0,'S'),
('0001','0019','0001','ENTRADAS',1,'S'),
('0001','0020','0001','SALIDAS',1,'S'),
('0001','0021','0001','STOCK DE ARTICULOS',1,'S'),
('0001','0022','0001','KARDEX',1,'S'),
('0001','0023','0001','ACTUALIZAR STOCK',1,'S'),
('0001','0024','0001','CARGA INICIAL',1,'S'),
('0001','0025','0001','COMPRAS',0,'S'),
('0001','0026','0001','LISTA DE COMPRAS',1,'S'),
('0001','0027','0001','COMPRAS POR PAGAR',1,'S'),
('0001','0028','0001','VENTAS',0,'S'),
('0001','0029','0001','VENTA RETAIL',1,'S'),
('0001','0030','0001','LISTA DE VENTAS RETAIL',1,'S'),
('0001','0031','0001','LISTA DE VENTAS',1,'S'),
('0001','0032','0001','VENTAS POR COBRAR',1,'S'),
('0001','0033','0001','CAJA',0,'S'),
('0001','0034','0001','TURNOS DE CAJA',1,'S'),
('0001','0035','0001','GASTOS',1,'S'),
('0001','0036','0001','FACTURACION ELECTRONICA',0,'S'),
('0001','0037','0001','ESTADO CPE',1,'S'),
('0001','0038','0001','GENERAR RESUMEN DIARIO',1,'S'),
('0001','0039','0001','RESUMENES DIARIOS',1,'S'),
('0001','0040','0001','COMUNICADOS DE BAJA',1,'S'),
('0001','0041','0001','VALIDAR CPE',1,'S'),
('0001','0042','0001','REPORTES',0,'S'),
('0001','0043','0001','VENTAS',1,'S'),
('0001','0044','0001','VENTAS POR PRODUCTO',1,'S'),
('0001','0045','0001','COMPRAS',1,'S'),
('0001','0046','0001','PAGOS DE COMPRAS',1,'S'),
('0001','0047','0001','KARDEX MENSUAL',1,'S'),
('0001','0048','0001','INVENTARIO VALORIZADO',1,'S'),
('0001','0049','0001','LISTA DE PRECIOS',1,'S'),
('0001','0050','0001','RANKING DE PRODUCTOS',1,'S'),
('0001','0051','0001','CIERRE DE TURNO',1,'S'),
('0001','0052','0001','UTILES',0,'S'),
('0001','0053','0001','HOJA DE CODIGOS DE BARRAS',1,'S'),
('0001','0054','0001','COPIA DE SEGURIDAD',1,'S');

-- Correlativo: one counter per string-id table (bravonorID.GetId upper-cases the name); UltimoGenerado = the last id seeded above.
INSERT INTO Correlativo (NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato) VALUES
('TIPO',79,4,'C'),
('CONFIGURACION',14,4,'C'),
('EMPRESA',1,4,'C'),
('LOCAL',1,4,'C'),
('ALMACEN',1,4,'C'),
('IMPRESORA',1,4,'C'),
('PERSONA',3,4,'C'),
('USUARIO',1,4,'C'),
('PERFIL',1,4,'C'),
('MENU',54,4,'C'),
('ESTACIONTRABAJO',1,4,'C'),
('TURNOCAJA',0,4,'C'),
('ARTICULO',0,4,'C'),
('ACTUALIZASTOCK',0,4,'C'),
('COMUNICADOBAJA',0,4,'C');

-- ==================== end of Base ====================

-- == Catalogo y almacen ==
-- Correlativo counters of the catalogue and stock tables (ARTICULO is in Base); Kardex ids are numeric.
INSERT INTO Correlativo (NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato) VALUES
('CLASE',0,4,'C'),
('FAMILIA',0,4,'C'),
('CATEGORIA',0,4,'C'),
('MARCA',0,4,'C'),
('ENTRADA',0,8,'C'),
('SALIDA',0,8,'C'),
('TRASLADO',0,8,'C'),
('KARDEX',0,9,'N');

-- == Ventas, compras, caja, bancos ==
INSERT INTO Correlativo (NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato) VALUES
('VENTA',0,8,'C'),
('NOTACREDITOCLIENTE',0,8,'C'),
('PROFORMA',0,8,'C'),
('COMPRA',0,8,'C'),
('GASTO',0,8,'C'),
('BANCO',0,4,'C'),
('VENDEDOR',0,4,'C');

-- == Facturacion electronica ==
-- Empresa 0001 emits CPE: SOL user/password (ClaveSOL Criptografia-encrypted, "moddatos") and the test
-- certificate database/certificado-prueba.pfx as bytes, its password encrypted ("prueba123").
UPDATE Empresa SET UsuarioSOL='MODDATOS', ClaveSOL='9NGHSziHFhHAMXN5SXBM+w==', CertificadoDigital=0x30820a9202010330820a5806092a864886f70d010701a0820a4904820a4530820a413082049f06092a864886f70d010706a08204903082048c0201003082048506092a864886f70d010701301c060a2a864886f70d010c0103300e040810f615b2ad2042430202080080820458fc2adc67c6b02db148052e5bcb02992759a4c03cbd1e8617ef31ddaa02b2edb05835a0089475fc4869d1df7a60c198fbfa5cc95799d3b489b8b13e904abd0758135f517597031e2265cd0ca73131e758249e4a4535245bd8336a426918a8faa9715be58aa4350a3068d85c46cac4c012cb040e36fc0c638226a6e2735de587a7a150ecc46a6177316eb49aeab78a5eb3a599424f944eaf555e0c36c8e3359b5899f73b0505e7e1674cd965cf0db3555b437d6a4b8c27ace6589c40084457e807b61669660c0a27d5e57f8d20a8bc5db827641307ab940eede6fefcde051e5cb94f411b79b11335ab1e6effa60dab9309b4f4eab4e8ee7a7b099543d47b5334f86b7cb2a89bf9376399197d2606e69fef8e2ee20fae1ef146225c34cf2ac631998074881c38ba289d9edf2118fc9c0298cb16fa2050f6e29a6b8d35598ca37924d698366ed72d956dd5edbac3afe4a0f92d7ca9dd141f48554c65b739c73a5a1759c7e0ac1e3c143b80e92d822931120e649416311745a1b47cc171794ea0880357eecf72c7c898ee606b523e367b89d6bc905a93379215112eff14dd38b60126c34a5220dc4c239ac1dccffeda5ffe392dc9e071b71a6267e05386283f6ccd8480e695f49d5156241bd8d07fe184da81d4539e6817043c683eb968ab4041a4e0045a8a27d6174f40f4c6e7e498b0a700bd6b9489303119d735b3ee0ffe5f480c4c7ffca2d5be53dea1aea15b1c18a005e15e11b6640a9a7472edb96036417e7ee2373eddfd1b96d3eb16a40e61a29f327f79c039dd9f1869c6a6f58a5abe7ac61c00c852da2facfadfb1f98d8bed07156f1c0706a5128a40a67b78bf45c33b8c856c99065c20f01356c0b0a3f91118492f9744a5f0f6d3e24380c84f64036472305394a3c080bfec2dc2bb59a30a2f5dc2b7b27654f6cbb3be63aec4bb44ddfaa9f357ff22a3594f7f69013ab594bf4e3008bef55dd4c8c42c0289f651a6c9c33f89e31dcb0be640617d3ece4ad82ab290e0820710de1e22a70e0777f7570ae68e81591ee04cb3da6aef2396ea154261745eb0004655217a2215f824ae1ba0abc756c6dfbd7e3df072791682a6c84504629138e7e3b8f69aa4c6cda3641a2403b319baad69da48684532fdc0b7fff0f06fe1d4da194c79dd854eb69f9bffd5e2fb67ef1b75f3824add81d266e34a37f508560422f947f8e2bde8a059c7f19f4e7bc9d3b91b4fe8be771885ba316f20d6fca23c5feee8c5917c848b2e3f154d7733d4be5b3de4a70bff019526483cd2e7037344f3131be932bb0e4b83f83fb353c610d5231c0bfbc8ccce8a38cd5905168a3323dd610fff8a18f8fd454743d780cf6dbabaf9cd2907cac32c4402910c93cba599ffea54d523f20ad983c173079cf98b37e2125a93357742a0ed3748a5d643474474d0a6abb73b9dbf107b38d18754d160c8fd7fc3b65474e4651da72b7eff83f168bf1d25b2a0156266282f58e8190d5c3469905fa931c279daa3104d136bf69a72e4bd8518981d11dcd27b8fa973cabfcfae9377f944af2a42c59966e7b5275305c20139993082059a06092a864886f70d010701a082058b04820587308205833082057f060b2a864886f70d010c0a0102a08204ee308204ea301c060a2a864886f70d010c0103300e0408ebbbc1d0211b13ac02020800048204c85680302c9b5e01a9b04c4ada36c5783a2f4fd026281b65163bbc87bf6c7ee398210a0a1ae9dcb950e9a6bf80c1198772d9b6d77293b5f593d45ef26ac8f737856baa88d13a225395b5906d180092e912b1b26631ac6b840b937643f72d7f2554e8d7c468d5814c77f5d50926db39f6c3220bad444c6d7f934e9cc45175353e9a6515cbfdf79eb5f031ffac5fea0499b732394397a6bcd4582a2947e95aa59147bba55cffe76ae4709aab21e29fa83c548873bb0577a753d505a62fa89e5f6fb9fdde2bc9bf8d5999e159b35ea486aa4e39c5687cad28019744ba469ff211b7449490bb02119e993b857d40c3fa085302f3cd49bd086cefa55aba282448c350c80b6577c88e408c18668c869a4af11974e6e81c6315ae5d5b767a4f27b915a5890b92724c215861cf0862f1452f882123622f1f5016bb2d249b0a7dded1cc4b5543f130a0a8db4828e0c1fb710fae3fbc3966114ebaa665abe57d17d8ec99b35bfe49732769dcc91d4710c9efa88c391d8e3549c04b1641873f6c7ae1c7eae3727ec83c2a89fdba6a1cb1a8a1e64a5a0ab2d21e77aa48f296e68d995b4b0ce3fa19966c6773857e9f7f47aaaeca9e6b2932931b101fef10718d496dde5cdf76a94cb69a89a75b62caf22f29228944d0c948f9cf0ef7a611f4ac5952b069489413adebe7787d6a1d5d0b4e1cb3bff3a3a1d24324de5bc0be55868b642534a4887796012ade259d234b0ae9d71f422d78c8c976fe8b83572b1dcba482aed479cbdecf86bd141608c4086f0b1c49f19daee49dd7a5e253c1c7c0a1be3277252ee33e6fce64e411ad397874901459ef93949c82fac0f79f004da8720023914fcaa7135b32e33ecc13a8e18dac7f99c7307f9507014d08e74c7c8f80015b8c17d7751c7f8acc4ae8e72ace3e5857e112b8915cb46cdd08639aee7b65e3246c8a3b4f5ca6a0533ac9ec2db55708c162462ee168dc60cc290fb4b64bb9862469b898a1ec74729b664dda99d8f2da69977a626c661c58c5f3352bed91cfdb690d14fa8e0461054e266540700945762e52744ccf794275b3627f0a8ba802c6e1c821596c6a6c2e3761869bd92dbf1392057ab65a8c159cc1524b527497c8d5ae977924dc3dd331fec03ab9d3a37e1044ac1a8221a90c2b1a267f8ba0e13542a296cdad681ec8d6be9b0b4a93008b16beac7a03e1e4409bec9252231835452ebea11b5751ea265960e6ee312730373ae6a3ad15e04bc09fade9ec3175d7f9d3396cbef7f4f3fee5585e47c10b3858abef91670f5c919927de9fd35bd556b78a8b1a08bccc2eeb810935ea998ee18ca04b7487c9a502b0192c4b85dd50606821c3409a0255ed010916911be76ebfc10d5994535a39f1b9fb57d60147f20e3653f6011d84747b335f5ab237a4976945711a8a15332dac1c843e5da5e59b206137e32d58a541b03fba9ce3baf1d834f1f499fa2c6da40ef2386323c2e35bc82ff15263bb42d43fb67081266c640bc21665e061b2c95d95b7e2142e5143b37471234c2de659c688a307c178de4c513bebf9fd0d11bc12cce0957e106558345c82be234920e701c710aca59f16e30c32c1e780394370b511243c8dccfea13fed4860ad7eb3f9b82bc0e75ea272e24353888e222a5485d734084d7724af750156d5bc68f7e86c72237b3bfa4fca4203f13e1fe2f151fc1c04bd3df205a019e0a04d093d3592b3572bd35d49acb15d8af3317e302306092a864886f70d01091531160414e7846c71fe6e94793ec435d01f94db90f89938c0305706092a864886f70d010914314a1e480032003000310030003000300030003000300030003100200045004d00500052004500530041002000440045002000500052005500450042004100200053002e0041002e0043002e30313021300906052b0e03021a05000414019593d90b47cc791df4eb6b6918a63205997c02040891b9fd369ecadf6102020800,
  FechaExpiracionCertificadoDigital='2046-12-09', CertificadoDigitalValido='S', LlaveCertificadoDigital='OaXQIpDhMPfuPYfweH6/yQ=='
WHERE IdEmpresa='0001';

-- == Caja ==
-- The closing mail (Funciones.EnviarCierreTurno) goes through the company's SMTP settings: the SMTP stand-in
-- (stubs/servicios, 127.0.0.1:2525, no SSL). ClaveCorreoElectronicoEnvio = Criptografia.Encriptar("clave"),
-- as Funciones decrypts it. Its receivers are Configuracion '0008' (Base).
UPDATE Empresa SET CorreoElectronicoEnvio = 'caja@demo.pe', ClaveCorreoElectronicoEnvio = 'v3KdtzNx+v8=', SMTPCorreoEnvio = '127.0.0.1',
       PuertoCorreoEnvio = '2525', SSLCorreo = 'N', RemitenteCorreoEnvio = 'EMPRESA DEMO S.A.C.' WHERE IdEmpresa = '0001';
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0140','0033','APERTURA/CIERRE DE CAJA',1,'mnuAperturaCierreCaja','',3);
INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0140','0001','APERTURA/CIERRE DE CAJA',1,'S');

-- == Reportes ==
-- Report screens without a Menu row in Base (IdMenu 0160-0179 belong to this section).
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0160','0042','VENTAS MENSUALES POR DIA',1,'mnuRptVentasMensualDiarias','',10),
('0161','0042','REGISTRO DE VENTAS SUNAT',1,'mnuRptVentasSunat','',11),
('0162','0042','ENTRADAS Y COMPRAS POR PRODUCTO',1,'mnuRptEntradasComprasProductos','',12),
('0163','0042','SALIDAS Y VENTAS POR PRODUCTO',1,'mnuRptSalidasVentasProductos','',13),
('0164','0042','VISITAS DE VEHICULOS POR CLIENTE',1,'mnuRptClienteVehiculosVisita','',14);

INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0160','0001','VENTAS MENSUALES POR DIA',1,'S'),
('0001','0161','0001','REGISTRO DE VENTAS SUNAT',1,'S'),
('0001','0162','0001','ENTRADAS Y COMPRAS POR PRODUCTO',1,'S'),
('0001','0163','0001','SALIDAS Y VENTAS POR PRODUCTO',1,'S'),
('0001','0164','0001','VISITAS DE VEHICULOS POR CLIENTE',1,'S');


-- == Catalogo ==
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0100','0001','CLASIFICACION DE ARTICULOS',1,'mnuClasificacionArticulos','',17);
INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0100','0001','CLASIFICACION DE ARTICULOS',1,'S');
UPDATE Correlativo SET UltimoGenerado=GREATEST(UltimoGenerado,100) WHERE NombreTabla='MENU';

-- == Librerias ==
-- Connection manager (bravonorDbConnections.ShowConnections) under UTILES; IdMenu 0190-0199 belong to this section.
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0190','0052','CONEXIONES',1,'mnuConexiones','',3);
INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0190','0001','CONEXIONES',1,'S');
UPDATE Correlativo SET UltimoGenerado=GREATEST(UltimoGenerado,190) WHERE NombreTabla='MENU';

-- == Almacen: stock ==
-- frmRegistroTraslado selects the branch's "GUIA DE REMISION" series; menu option for it.
INSERT INTO Tipo (IdTipo,Grupo,Nombre,Descripcion,Abreviatura,Simbolo,OtroCodigo) VALUES
('0120','TIPO_COMPROBANTE_TRASLADO','GUIA DE REMISION','GUIA DE REMISION','GR','','09');
INSERT INTO LocalComprobante (IdLocal,IdTipoComprobante,Serie,CorrelativoInicial,CorrelativoActual,CorrelativoFinal,IdImpresora,IdTipoEstadoVigencia) VALUES
('0001','0120','T001',1,0,99999999,'0001','0073');
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0120','0018','TRASLADOS',1,'mnuTraslados','',7);
INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0120','0001','TRASLADOS',1,'S');

-- == Maestros ==
-- Ubigeos de la empresa demo y de los contribuyentes del sustituto RUC (stubs/servicios/contribuyentes.json).
INSERT INTO Ubigeo (IdUbigeo,IdUbigeoPadre,Nombre) VALUES
('040000',NULL,'AREQUIPA'),('040100','040000','AREQUIPA'),('040101','040100','AREQUIPA'),
('130000',NULL,'LA LIBERTAD'),('130100','130000','TRUJILLO'),('130101','130100','TRUJILLO'),
('150000',NULL,'LIMA'),('150100','150000','LIMA'),('150101','150100','LIMA'),('150122','150100','MIRAFLORES');

-- == Compras ==
-- frmRegistroCompra (job 27) opens from the menu; frmListaCompras is its picker and hides Nuevo.
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0130','0025','REGISTRO DE COMPRA',1,'mnuRegistroCompra','',0);
INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0130','0001','REGISTRO DE COMPRA',1,'S');

-- == Ventas ==
-- CorrelativoActual is the number the next document of the series takes (the sale forms show it, Venta/NotaCreditoCliente.Guardar
-- advance it): sale and credit-note series start at their first number. TICKET series of the POS (printed on the ticket printer).
UPDATE LocalComprobante SET CorrelativoActual=CorrelativoInicial WHERE IdTipoComprobante IN ('0020','0021','0023') AND CorrelativoActual=0;
INSERT INTO LocalComprobante (IdLocal,IdTipoComprobante,Serie,CorrelativoInicial,CorrelativoActual,CorrelativoFinal,IdImpresora,IdTipoEstadoVigencia) VALUES
('0001','0022','T001',1,1,99999999,'0001','0073');
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0150','0028','NOTA DE CREDITO',1,'mnuNotaCreditoCliente','',5);
INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0150','0001','NOTA DE CREDITO',1,'S');
UPDATE Correlativo SET UltimoGenerado=GREATEST(UltimoGenerado,150) WHERE NombreTabla='MENU';
-- The POS saves the client's address item: the default client CLIENTES VARIOS (PERSONA_DEFECTO_VENTA_RAPIDA) has one.
INSERT IGNORE INTO PersonaDireccion (IdPersona,Item,IdEmpresa,IdUbigeo,Direccion,Urbanizacion,Telefono,Coordenada) VALUES
('0001',1,'0001','150122','LIMA','','','');
