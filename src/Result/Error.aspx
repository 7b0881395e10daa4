<%@ Page %>The payment could not be processed.
